/*
 * Keeps a list of drawing files, runs one chosen script against each of them through an external
 * console process, and shows a per-file result. listBox1 holds the file paths, and fileStatuses
 * holds one status per file at the same index, which drives the colors in listBox1_DrawItem.
 * toolStripButton3_Click processes files in order, adding exactly one result line to listBox2 per
 * finished file, so the two lists line up by index for the selection sync handlers. The script
 * folder comes from a per-user registry value that PopulateScriptComboBox creates when it is
 * missing, and the window position is saved and restored through the same key.
 */
using MultiScript.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Microsoft.Win32;


namespace MultiScript
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Parallel to listBox1.Items: every add, remove and clear in this class touches both, so
        /// index i here is the status of file i; a mismatch would make the DrawItem lookup throw or
        /// show the wrong color.
        /// </summary>
        private List<FileStatus> fileStatuses = new List<FileStatus>();
        /// <summary>
        /// Processing is drawn bold black, Done green, Error bold red, and NotStarted plain black.
        /// </summary>
        private enum FileStatus { NotStarted, Processing, Done, Error }

        /// <summary>
        /// Hooks selection, drag-and-drop and owner-draw handlers after InitializeComponent,
        /// because the designer leaves listBox1 in normal draw mode.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            listBox1.SelectedIndexChanged += ListBox1_SelectedIndexChanged;
            listBox2.SelectedIndexChanged += ListBox2_SelectedIndexChanged;
            Load += Form1_Load;
            FormClosing += Form1_FormClosing;

            listBox1.AllowDrop = true;
            listBox1.DragEnter += ListBox1_DragEnter;
            listBox1.DragDrop += ListBox1_DragDrop;

            listBox1.DrawMode = DrawMode.OwnerDrawFixed;
            listBox1.DrawItem += listBox1_DrawItem;

            listBox1.HorizontalScrollbar = true;
        }

        /// <summary>
        /// Set while one selection handler changes the other list, because setting SelectedIndex
        /// there raises that list's SelectedIndexChanged, which would otherwise call straight back
        /// into this handler.
        /// </summary>
        private bool isSyncing = false;

        /// <summary>
        /// Invalidates each item rectangle separately, so that every row is repainted with its
        /// current selection and status style.
        /// </summary>
        private void ForceListBoxRedraw(ListBox listBox)
        {
            for (int i = 0; i < listBox.Items.Count; i++)
            {
                listBox.Invalidate(listBox.GetItemRectangle(i));
            }
        }

        /// <summary>
        /// Restores the saved window position, switches both lists to owner drawing, makes sure the
        /// temp folder for logs exists, and fills the script list.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            const string keyPath = @"Software\Garmezo\MultiScript";
            RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyPath, true); // true - для записи
            if (rk == null) // если ключа не существует - создаём его
            {
                rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(keyPath);
            }

            // Читаем сохранённое левое и верхнее положение
            object leftObj = rk.GetValue("Form1_Left");
            object topObj = rk.GetValue("Form1_Top");

            // Position is only applied when both values exist; they are written as DWORDs on
            // closing, so the unboxing casts to int match.
            if (leftObj != null && topObj != null)
            {
                // Manual start position is needed, or the form's default placement would override
                // Left and Top.
                this.StartPosition = FormStartPosition.Manual;
                this.Left = (int)leftObj;
                this.Top = (int)topObj;
            }

            listBox1.DrawMode = DrawMode.OwnerDrawFixed;
            listBox1.DrawItem += listBox1_DrawItem;

            listBox2.DrawMode = DrawMode.OwnerDrawFixed;
            listBox2.DrawItem += listBox2_DrawItem;

            listBox1.SelectedIndexChanged += ListBox1_SelectedIndexChanged;
            listBox2.SelectedIndexChanged += ListBox2_SelectedIndexChanged;
            //Ensure pathes
            Directory.CreateDirectory(@"C:\User Files\Temp");
            // Runs after the registry key exists, so the script folder value can be read or
            // defaulted there.
            PopulateScriptComboBox();
        }
        
        /// <summary>
        /// Opens Form4 modally with this form passed to its constructor.
        /// </summary>
        private void ShowForm4()
        {
            Form4 form4 = new Form4(this);
            form4.ShowDialog();
        }
        
        /// <summary>
        /// Probes a fixed install-folder pattern from the newest year in the loop down to the
        /// oldest and returns the first executable found, so the newest installed version wins;
        /// returns null when none exists.
        /// </summary>
        private string FindAccoreconsole()
        {
            for (int year = 2026; year >= 2020; year--)
            {
                string path = $@"C:\Program Files\Autodesk\AutoCAD {year}\accoreconsole.exe";
                if (File.Exists(path))
                    return path;
            }
            return null;
        }

        /// <summary>
        /// The status write is marshalled to the UI thread when the caller is on another thread;
        /// both lists are then invalidated so the new color shows.
        /// </summary>
        void SetFileStatusSafe(int index, FileStatus status)
        {
            if (this.InvokeRequired)
                this.Invoke(new Action(() => fileStatuses[index] = status));
            else
                fileStatuses[index] = status;

            listBox1.Invalidate();
            listBox2.Invalidate();
        }
        
        /// <summary>
        /// Shows a modal message box form centered on this window.
        /// </summary>
        void ShowForm5Message(string message)
        {
            Form5 form5 = new Form5();
            form5.StartPosition = FormStartPosition.Manual;  // позволяет задавать Location
            form5.SetLabelText(message);  // метод в Form5, который заполняет Label
            // Centering example: with this form 800 wide and form5 300 wide, X becomes Location.X
            // + (800 - 300) / 2 = Location.X + 250.
            form5.Location = new Point(Location.X + (this.Width - form5.Width) / 2, Location.Y + (this.Height - form5.Height) / 2);
            form5.ShowDialog(this);
        }
        
        /// <summary>
        /// Polls until the log file exists and can be opened for reading, returning true on the
        /// first success and false after maxAttempts; with 10 attempts of 500 ms it gives up after
        /// about five seconds.
        /// </summary>
        private async Task<bool> WaitForLogReadyAsync(string logFile, int maxAttempts, int delayMs)
        {
            for (int attempt = 0; attempt < maxAttempts; attempt++)
            {
                if (File.Exists(logFile))
                {
                    try
                    {
                        // Opening with FileShare.Read fails with IOException while another handle
                        // still writes the file, so success means the writer has closed it.
                        using (var fs = File.Open(logFile, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            return true;
                        }
                    }
                    catch (IOException)
                    {
                    }
                }
                // Delays after every failed attempt, including one where the file does not yet
                // exist.
                await Task.Delay(delayMs);
            }
            return false;
        }

        /// <summary>
        /// Copies the process's stdout and then stderr into logFile; any failure is swallowed, so
        /// this task ends without throwing.
        /// </summary>
        private async Task WriteProcessLogAsync(Process process, string logFile)
        {
            Stream log;
            try
            {
                log = new FileStream(logFile, FileMode.Create, FileAccess.Write, FileShare.Read);
            }
            catch (Exception)
            {
                // If the log cannot be created, output still goes to a null stream so both pipes
                // keep being drained and the process is not left blocked on a full pipe.
                log = Stream.Null;
            }

            using (log)
            using (var errorBuffer = new MemoryStream())
            {
                try
                {
                    // Stderr is read concurrently into memory while stdout is copied, because
                    // reading the pipes one after the other can stall when the unread one fills.
                    Task errorCopy = process.StandardError.BaseStream.CopyToAsync(errorBuffer);
                    await process.StandardOutput.BaseStream.CopyToAsync(log);
                    await errorCopy;
                    // Stderr goes after all of stdout, so the last line of the log checked in
                    // toolStripButton3_Click can come from stderr.
                    errorBuffer.WriteTo(log);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Public, so it can be called from outside this class; it also runs after a new folder is
        /// saved.
        /// </summary>
        public void PopulateScriptComboBox()
        {
            string keyPath = @"Software\Garmezo\MultiScript";
            string valueName = "ScriptsAddress";

            string defaultPath = @"C:\User Files\Scripts";

            // CreateSubKey opens the key, or creates it if it is missing, so regKey is not null
            // here.
            RegistryKey regKey = Registry.CurrentUser.CreateSubKey(keyPath);
            string selectedScriptPath = regKey.GetValue(valueName) as string;
            // A missing or empty value is replaced by the default folder, which is also written
            // back so later reads find it.
            if (string.IsNullOrEmpty(selectedScriptPath))
            {
                selectedScriptPath = defaultPath;
                regKey.SetValue(valueName, defaultPath, RegistryValueKind.String);
            }

            regKey.Close();

            if (!Directory.Exists(selectedScriptPath))
                Directory.CreateDirectory(selectedScriptPath);

            // Only file names go into the combo box; the run and edit handlers combine them with
            // the folder read again from the registry.
            string[] scrFiles = Directory.GetFiles(selectedScriptPath, "*.scr");

            toolStripComboBox1.ComboBox.Items.Clear();
            foreach (string filePath in scrFiles)
                toolStripComboBox1.ComboBox.Items.Add(Path.GetFileName(filePath));
        }  
        
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Offers a copy effect only for dragged files, so other data cannot be dropped.
        /// </summary>
        private void ListBox1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Adds dropped files the same way as the add button: only .dwg, with no duplicates, and a
        /// NotStarted status added with each item.
        /// </summary>
        private void ListBox1_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (var file in files)
            {
                // Extension check ignores case, so ".DWG" is accepted; an exact path already in
                // the list is skipped.
                if (Path.GetExtension(file).Equals(".dwg", StringComparison.OrdinalIgnoreCase) &&
                    !listBox1.Items.Contains(file))
                {
                    fileStatuses.Add(FileStatus.NotStarted);
                    listBox1.Items.Add(file);
                }
            }
            listBox2.Invalidate();
        }
        
        /// <summary>
        /// Draws each file as a 1-based numbered line, e.g. index 0 as "1. path", styled by its
        /// status in fileStatuses.
        /// </summary>
        private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index is -1 when the list draws with no item, e.g. while it is empty.
            if (e.Index < 0) return;

            string text = listBox1.Items[e.Index].ToString();
            string textWithNum = $"{e.Index + 1}. {text}";

            Font font = e.Font;
            Brush textBrush = Brushes.Black;

            // Looks up the status by the same index as the item, relying on fileStatuses staying
            // aligned with listBox1.Items.
            switch (fileStatuses[e.Index])
            {
                case FileStatus.Done:
                    font = new Font(e.Font, FontStyle.Regular);
                    textBrush = Brushes.Green;
                    break;
                case FileStatus.Error:
                    font = new Font(e.Font, FontStyle.Bold);
                    textBrush = Brushes.Red;
                    break;
                case FileStatus.Processing:
                    font = new Font(e.Font, FontStyle.Bold);
                    textBrush = Brushes.Black;
                    break;
                default:
                    font = new Font(e.Font, FontStyle.Regular);
                    textBrush = Brushes.Black;
                    break;
            }

            // Selected rows use yellow text over the highlight background, whatever the status
            // color.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                textBrush = Brushes.Yellow;
            }

            e.DrawBackground();

            e.Graphics.DrawString(textWithNum, font, textBrush, e.Bounds);

            e.DrawFocusRectangle();
        }
        
        /// <summary>
        /// Same numbering and selection color as listBox1, but with no status styling.
        /// </summary>
        private void listBox2_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;

            string text = listBox2.Items[e.Index].ToString();
            string textWithNum = $"{e.Index + 1}. {text}";

            Font font = e.Font;
            Brush textBrush = Brushes.Black;

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                textBrush = Brushes.Yellow;
            }

            e.DrawBackground();

            e.Graphics.DrawString(textWithNum, font, textBrush, e.Bounds);

            e.DrawFocusRectangle();
        }

        /// <summary>
        /// With exactly one file selected, selects the result line at the same index if it exists;
        /// a multi-selection or a missing result clears listBox2.
        /// </summary>
        private void ListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isSyncing) return;
            isSyncing = true;

            // MultiExtended selection allows many files, but only one can map to a result line.
            if (listBox1.SelectedIndices.Count == 1)
            {
                int selectedIndex = listBox1.SelectedIndex;
                if (selectedIndex >= 0 && selectedIndex < listBox2.Items.Count)
                    listBox2.SelectedIndex = selectedIndex;
                else
                    listBox2.ClearSelected();
            }
            else
            {
                listBox2.ClearSelected();
            }

            isSyncing = false;
            ForceListBoxRedraw(listBox1);
            ForceListBoxRedraw(listBox2);
        }

        /// <summary>
        /// Mirrors the result selection back to the file at the same index, clearing the previous
        /// multi-selection first.
        /// </summary>
        private void ListBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isSyncing) return;
            isSyncing = true;

            if (listBox2.SelectedIndex >= 0)
            {
                // Guards against a result index past the end of the file list, e.g. after files
                // were removed.
                if (listBox2.SelectedIndex < listBox1.Items.Count)
                {
                    listBox1.ClearSelected();
                    listBox1.SelectedIndex = listBox2.SelectedIndex;
                }
                else
                {
                    listBox1.ClearSelected();
                }
            }
            else
            {
                listBox1.ClearSelected();
            }

            isSyncing = false;
            ForceListBoxRedraw(listBox1);
            ForceListBoxRedraw(listBox2);
        }

        /// <summary>
        /// Saves the window position as DWORDs, which Form1_Load reads back as ints.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Garmezo\MultiScript");
            regKey.SetValue("Form1_Left", this.Left, RegistryValueKind.DWord);
            regKey.SetValue("Form1_Top", this.Top, RegistryValueKind.DWord);
            regKey.Close();
        }

        /// <summary>
        /// Adds the chosen files with the same .dwg and duplicate checks as drag-and-drop, since
        /// the "All Files" filter can return other types.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Multiselect = true;
                ofd.Filter = "DWG Files (*.dwg)|*.dwg|All Files (*.*)|*.*";
                ofd.FilterIndex = 1;
                ofd.Title = "Select DWG files";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    foreach (string file in ofd.FileNames)
                    {
                        if (Path.GetExtension(file).Equals(".dwg", StringComparison.OrdinalIgnoreCase) &&
                        !listBox1.Items.Contains(file))
                        {
                            fileStatuses.Add(FileStatus.NotStarted);
                            listBox1.Items.Add(file);
                        }
                    }
                    listBox1.Invalidate();
                }
            }
        }

        /// <summary>
        /// Copies the selection first, because removing items while walking SelectedItems would
        /// change that collection.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            var selectedItems = new object[listBox1.SelectedItems.Count];
            listBox1.SelectedItems.CopyTo(selectedItems, 0);

            foreach (var item in selectedItems)
            {
                // The index is looked up again for each item, since every earlier removal shifts
                // the ones after it; the status at that index is removed with it.
                int index = listBox1.Items.IndexOf(item);
                if (index >= 0)
                {
                    listBox1.Items.RemoveAt(index);
                    fileStatuses.RemoveAt(index);
                }
            }
            listBox1.Invalidate();
        }

        /// <summary>
        /// Runs the selected script on every listed file, one process at a time, updating statuses
        /// and adding one result line per file.
        /// </summary>
        private async void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (listBox1.Items.Count == 0)
            {
                ShowForm5Message("DWG file list is empty.");
                return;
            }

            if (toolStripComboBox1.ComboBox.SelectedItem == null)
            {
                ShowForm5Message("Script not selected.");
                return;
            }

            // Statuses are reset and old results cleared before the executable lookup, so a failed
            // lookup still leaves a cleared result list.
            for (int i = 0; i < fileStatuses.Count; i++)
                SetFileStatusSafe(i, FileStatus.NotStarted);

            listBox2.Items.Clear();

            string accorePath = FindAccoreconsole();
            if (string.IsNullOrEmpty(accorePath))
            {
                ShowForm5Message("Accoreconsole.exe not found.");
                return;
            }

            string regPath = @"Software\Garmezo\MultiScript";
            string regName = "ScriptsAddress";
            string folderPath;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(regPath))
            {
                // Falls back to the default folder when the key or the value is missing.
                folderPath = key?.GetValue(regName) as string ?? @"C:\User Files\Scripts";
            }

            string scrFileName = toolStripComboBox1.ComboBox.SelectedItem.ToString();
            string scrFullPath = Path.Combine(folderPath, scrFileName);
            if (!File.Exists(scrFullPath))
            {MessageBox.Show("Script not found:\n" + scrFullPath, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);return;}

            // Timeout example: TimeoutText "120" gives 120 s; "3" parses to 3, which is below 5
            // and becomes 60; text that does not parse makes TryParse give 0, which also becomes
            // 60.
            int timeoutSec = 60;
            try
            {
                var form4 = Application.OpenForms.OfType<Form4>().FirstOrDefault() ?? new Form4(this);
                if (form4 != null && !string.IsNullOrWhiteSpace(form4.TimeoutText))
                    int.TryParse(form4.TimeoutText, out timeoutSec);
            }
            catch { }
            if (timeoutSec < 5) timeoutSec = 60;

            // Remove, Run and Clean are disabled during the loop, which addresses files by index
            // i, and are enabled again after the last file.
            toolStripButton2.Enabled = toolStripButton3.Enabled = toolStripButton8.Enabled = false;
            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                string dwgFullPath = listBox1.Items[i].ToString();
                string dwgName = Path.GetFileNameWithoutExtension(dwgFullPath);
                // Example: the first file "Plan.dwg" logs to accore_log_Plan_1_ plus a timestamp
                // down to milliseconds, so repeated runs do not reuse a name.
                string logFile = Path.Combine(@"C:\User Files\Temp", $"accore_log_{dwgName}_{(i + 1)}_{DateTime.Now:yyyyMMdd_HHmmss_fff}.txt");

                SetFileStatusSafe(i, FileStatus.Processing);

                // /i names the drawing and /s the script; both paths are quoted so spaces in them
                // survive.
                string args = $"/i \"{dwgFullPath}\" /s \"{scrFullPath}\"";

                Process process = new Process();
                process.StartInfo.FileName = accorePath;
                process.StartInfo.Arguments = args;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.RedirectStandardError = true;
                process.Start();
                // Log copying starts right after Start so the redirected pipes are drained while
                // the process runs.
                Task logTask = WriteProcessLogAsync(process, logFile);

                // The blocking wait runs on a pool thread so the UI stays responsive; the await
                // returns to the UI thread for the list updates below.
                await Task.Run(() => process.WaitForExit(timeoutSec * 1000));

                // A process still running after the timeout is killed, reported in listBox2,
                // marked Error, and its log is not read.
                if (!process.HasExited)
                {
                    try
                    {
                        process.Kill();
                        process.WaitForExit();
                    }
                    catch { }

                    listBox2.Items.Add($"{dwgFullPath} execution time exceeded {timeoutSec} sec");
                    SetFileStatusSafe(i, FileStatus.Error);
                    continue;
                }

                // Waiting for the copy task ensures the log stream is closed before its contents
                // are checked.
                await logTask;
                bool logReady = await WaitForLogReadyAsync(logFile, maxAttempts: 10, delayMs: 500);

                string resultLine = "";
                FileStatus status = FileStatus.Done;

                if (logReady)
                {
                    try
                    {
                        string[] lines;
                        try
                        {
                            // Reads the log as UTF-16 first and falls back to the default encoding
                            // if that throws.
                            lines = File.ReadAllLines(logFile, Encoding.Unicode);
                        }
                        catch
                        {
                            lines = File.ReadAllLines(logFile); 
                        }

                        if (lines.Length > 0)
                        {
                            // Only the last line decides the result: the restore message means
                            // success, any line containing "error" in any case is shown as it is
                            // and marked Error, and anything else is reported as an unknown end.
                            string lastLine = lines.Last().Trim();

                            if (lastLine.Contains("LogFilePath has been restored to"))
                            {
                                resultLine = $"\"{dwgName}\" - was executed successfully";
                            }
                            else if (lastLine.ToUpper().Contains("ERROR"))
                            {
                                resultLine = lastLine;
                                status = FileStatus.Error;
                            }
                            else
                            {
                                resultLine = $"{dwgFullPath} unknown log end: {lastLine}";
                                status = FileStatus.Error;
                            }
                        }
                        else
                        {
                            resultLine = $"{dwgFullPath} log is empty";
                            status = FileStatus.Error;
                        }
                    }
                    catch (Exception ex)
                    {
                        resultLine = $"{dwgFullPath} log read error: {ex.Message}";
                        status = FileStatus.Error;
                    }
                }
                else
                {
                    resultLine = $"{dwgFullPath} log is not ready";
                    status = FileStatus.Error;
                }

                SetFileStatusSafe(i, status);
                listBox2.Items.Add(resultLine);
            }
            // Also re-enables the buttons that were disabled before the loop.
            toolStripButton2.Enabled = toolStripButton3.Enabled = toolStripButton8.Enabled = true;
        }

        /// <summary>
        /// Opens the options form centered on this window, with this form passed to it.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            Form4 form4 = new Form4(this);
            form4.StartPosition = FormStartPosition.Manual;
            form4.Location = new Point(Location.X + (this.Width - form4.Width) / 2, Location.Y + (this.Height - form4.Height) / 2);
            form4.ShowDialog(this);
        }

        /// <summary>
        /// Opens the about form centered on this window.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            Form2 form2 = new Form2();
            form2.StartPosition = FormStartPosition.Manual;
            form2.Location = new Point(Location.X + (this.Width - form2.Width) / 2, Location.Y + (this.Height - form2.Height) / 2);
            form2.ShowDialog(this);
        }

        /// <summary>
        /// Opens the editor form for the selected script, passing its name, its full path in the
        /// registry folder or the default one, and this form.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (toolStripComboBox1.ComboBox.SelectedItem == null)
            {
                ShowForm5Message("Please select a .scr file from the list.");
                return;
            }

            string selectedFileName = toolStripComboBox1.ComboBox.SelectedItem.ToString();

            string keyPath = @"Software\Garmezo\MultiScript";
            string valueName = "ScriptsAddress";
            string folderPath;

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath))
            {
                folderPath = key?.GetValue(valueName) as string;
                if (string.IsNullOrEmpty(folderPath))
                    folderPath = @"C:\User Files\Scripts";

                string fullPath = Path.Combine(folderPath, selectedFileName);

                Form3 form3 = new Form3(selectedFileName, fullPath, this);
                form3.StartPosition = FormStartPosition.Manual;
                form3.Location = new Point(Location.X + (this.Width - form3.Width) / 2, Location.Y + (this.Height - form3.Height) / 2);
                form3.ShowDialog(this);
            }
        }

        /// <summary>
        /// Saves the chosen folder as the script path and reports the result; the combo box is
        /// refilled even if the dialog is cancelled.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.Description = "Select folder for scripts";
                fbd.ShowNewFolderButton = true;
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    string path = fbd.SelectedPath;
                    string keyPath = @"Software\Garmezo\Multiscript";
                    using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyPath))
                    {
                        if (key != null)
                        {
                            key.SetValue("ScriptsAddress", path, RegistryValueKind.String);
                            ShowForm5Message("New script folder path \"" + path + "\" saved.");
                        }
                        else
                        {
                            ShowForm5Message("Unable to save script folder path " + path + ".");
                        }
                    }
                }
            }
            PopulateScriptComboBox();
        }

        /// <summary>
        /// Clears files, results and statuses together, which keeps fileStatuses aligned with
        /// listBox1.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            listBox1.Items.Clear();
            listBox2.Items.Clear();
            fileStatuses.Clear();
        }
    }
}
