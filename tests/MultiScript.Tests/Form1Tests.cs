/*
 * Tests that drive Form1 only through its buttons and dialogs, on the fresh folder and empty
 * settings that Form1Session gives each test. They cover restoring the window position saved on
 * close, adding only new .dwg files, and keeping the status list in step on removal and clearing.
 * They also check how the script folder, script editor, timeout options and About dialog save or
 * show their values.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace MultiScript.Tests
{
    public class Form1Tests : Form1Session
    {
        [Fact]
        public void StartFillsScriptsAndRestoresPositionSavedOnClose()
        {
            System.IO.File.WriteAllText(Path.Combine(@"C:\User Files\Scripts", "plot.scr"), "PLOT");
            form.Left = 123;
            form.Top = 45;
            // button1 closes the window; the Form1 that Start then builds must open at 123, 45 and
            // list the one script.
            Field<Button>("button1").PerformClick();
            Assert.False(form.Visible);

            form = Start();

            Assert.Equal(new[] { 123, 45 }, new[] { form.Left, form.Top });
            Assert.Equal(new object[] { "plot.scr" }, Scripts.Items.Cast<object>());
            Assert.True(Directory.Exists(@"C:\User Files\Temp"));
        }

        [Fact]
        public void AddFilesTakesOnlyNewDrawingsFromDialogAndDrop()
        {
            string a = File("a.dwg"), b = File("b.DWG"), notes = File("notes.txt"), c = File("c.dwg");

            Press("toolStripButton1", dialog =>
            {
                // Several files are chosen by typing their quoted paths into the dialog's editable
                // name box.
                dialog.Controls.OfType<ComboBox>().First(x => x.DropDownStyle == ComboBoxStyle.DropDown).Text = $"\"{a}\" \"{b}\" \"{notes}\"";
                Click(dialog, "Open");
            });
            // b is already listed and notes.txt is not a drawing, so the drop adds only c; b.DWG
            // shows that the extension test ignores case.
            Drop(b, c, notes);

            Assert.Equal(new object[] { a, b, c }, Drawings.Items.Cast<object>());
            Assert.Equal(3, Statuses().Length);
        }

        [Fact]
        public void RemoveFilesDropsSelectedDrawingsAndTheirStatuses()
        {
            Drop(File("a.dwg"), File("b.dwg"), File("c.dwg"));
            Drawings.SetSelected(0, true);
            Drawings.SetSelected(2, true);

            // Removing the selected first and third entries must keep only b and a single status.
            Press("toolStripButton2");

            Assert.Equal(new object[] { Path.Combine(dir, "b.dwg") }, Drawings.Items.Cast<object>());
            Assert.Single(Statuses());
        }

        [Fact]
        public void CleanAllListsEmptiesBothLists()
        {
            Drop(File("a.dwg"));
            // This result is added directly, so clearing is seen to empty the results list too.
            Results.Items.Add("result");

            Press("toolStripButton8");

            Assert.Empty(Drawings.Items);
            Assert.Empty(Results.Items);
            Assert.Empty(Statuses());
        }

        [Fact]
        public void ScriptFolderFillsScriptListFromChosenFolder()
        {
            string folder = Directory.CreateDirectory(Path.Combine(dir, "scripts")).FullName;
            System.IO.File.WriteAllText(Path.Combine(folder, "one.scr"), "");
            System.IO.File.WriteAllText(Path.Combine(folder, "readme.txt"), "");

            // The modal window's private owner field holds the FolderBrowserDialog, so setting
            // SelectedPath picks the folder; Ok then takes the saved-path message.
            Press("toolStripButton7", dialog =>
            {
                ((FolderBrowserDialog)dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).SelectedPath = folder;
                Click(dialog, "OK");
            }, Ok);

            Assert.Equal(new object[] { "one.scr" }, Scripts.Items.Cast<object>());
            Assert.Equal(new[] { $"New script folder path \"{folder}\" saved." }, messages);
            Assert.Equal(folder, Registry.CurrentUser.OpenSubKey(KeyPath).GetValue("ScriptsAddress"));
        }

        [Fact]
        public void EditScriptSavesTextOfChosenScriptAndAsksForOneWhenNoneChosen()
        {
            // With no script chosen only a message shows, so a single Ok answer is queued.
            Press("toolStripButton6", Ok);
            Assert.Equal(new[] { "Please select a .scr file from the list." }, messages);

            string script = ChooseScript("plot.scr", "PLOT");
            string title = null, shown = null;

            Press("toolStripButton6", dialog =>
            {
                title = dialog.Text;
                TextBox text = dialog.Controls.OfType<TextBox>().Single();
                shown = text.Text;
                text.Text = "ZOOM E";
                Click(dialog, "Save");
            });

            // The editor is titled with the file name and shows the script's text from before the
            // edit.
            Assert.Equal(new[] { "plot.scr", "PLOT" }, new[] { title, shown });
            Assert.Equal("ZOOM E", System.IO.File.ReadAllText(script));
        }

        [Fact]
        public void OptionsShowsSavedTimeoutWhenReopened()
        {
            string shown = null;
            SaveTimeout("17");
            // Reopening must read 17 back from the registry; Cancel leaves it unchanged.
            Press("toolStripButton4", dialog =>
            {
                shown = dialog.Controls.OfType<TextBox>().Single().Text;
                Click(dialog, "Cancel");
            });

            Assert.Equal("17", shown);
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            Press("toolStripButton5", Ok);

            Assert.Matches(@"MultiScript \d+\.\d+", messages.Single());
        }
    }
}
