/*
 * Tests of the Run button, with the console executable placed where Form1 looks for it. They check
 * each drawing's result line and status for good, missing and non-DWG files. They also check the
 * timeout report while toolbar presses leave the lists alone, and the message-only answer when
 * drawings or a script are missing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MultiScript.Tests
{
    public class RunScriptTests : Form1Session
    {
        const string Logs = @"C:\User Files\Temp";

        public RunScriptTests()
        {
            // The stand-in for AutoCAD's console, laid as start.sh lays it.
            string acad = "C:/Program Files/Autodesk/AutoCAD 2026";
            string stub = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accoreconsole.exe");
            // install -D makes the folders and an executable copy; the symlink adds the
            // backslashed name, a plain file name on Unix, so the Windows-style path also
            // resolves.
            Process.Start("install", $"-D -m 755 \"{stub}\" \"{acad}/accoreconsole.exe\"").WaitForExit();
            Process.Start("ln", $"-s \"{acad}/accoreconsole.exe\" \"{acad.Replace('/', '\\')}\\accoreconsole.exe\"").WaitForExit();
        }

        [Fact]
        public void RunGivesEachDrawingItsResultAndStatus()
        {
            // Only good.dwg starts with the AC10 bytes; missing.dwg is never written.
            string good = File("good.dwg", "AC1032 drawing"), missing = Path.Combine(dir, "missing.dwg"), text = File("text.dwg", "not a drawing");
            Drop(good, missing, text);
            ChooseScript("job.scr", "ZOOM E\nQSAVE");

            Press("toolStripButton3");
            WaitFor(() => Results.Items.Count == 3);

            Assert.Equal(new object[]
            {
                "\"good\" - was executed successfully",
                "ERROR: Drawing not found: " + missing,
                "ERROR: Not a DWG file: " + text,
            }, Results.Items.Cast<object>());
            Assert.Equal(new[] { "Done", "Error", "Error" }, Statuses());
            Assert.Equal(3, Directory.GetFiles(Logs).Length);
            // Selecting a drawing must select the result at the same index.
            Drawings.SelectedIndex = 2;
            Assert.Equal(2, Results.SelectedIndex);
        }

        [Fact]
        public void RunKillsDrawingPastOptionsTimeoutAndKeepsListsWhileRunning()
        {
            // A 5 second timeout against a 20 second DELAY forces the timeout path.
            SaveTimeout("5");
            string good = File("good.dwg", "AC1032 drawing");
            Drop(good);
            ChooseScript("job.scr", "DELAY 20000");

            Press("toolStripButton3");
            Drawings.SelectedIndex = 0;
            // Run, Remove and Clear pressed during the run must leave the single result and status
            // intact.
            foreach (string button in new[] { "toolStripButton3", "toolStripButton2", "toolStripButton8" })
                Press(button);
            WaitFor(() => Results.Items.Count == 1);

            Assert.Equal(good + " execution time exceeded 5 sec", Results.Items[0]);
            Assert.Equal(new[] { "Error" }, Statuses());
            Assert.True(Field<ToolStripButton>("toolStripButton8").Enabled);
        }

        [Fact]
        public void RunWithoutDrawingsOrScriptOnlySaysSo()
        {
            ChooseScript("job.scr", "ZOOM E");
            Press("toolStripButton3", Ok);
            Drop(File("good.dwg", "AC1032 drawing"));
            Scripts.SelectedItem = null;
            Press("toolStripButton3", Ok);

            // An empty Temp folder shows the console never started.
            Assert.Equal(new[] { "DWG file list is empty.", "Script not selected." }, messages);
            Assert.Empty(Results.Items);
            Assert.Empty(Directory.GetFiles(Logs));
        }
    }
}
