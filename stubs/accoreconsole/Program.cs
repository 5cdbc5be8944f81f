// Stand-in for AutoCAD's console (accoreconsole.exe), which is not rebuilt here.
// Takes /i <drawing> /s <script>, writes UTF-16 to standard output, echoes each
// script line as a command, waits on DELAY <ms>, and ends as AutoCAD's console does.
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace AccoreconsoleStub
{
    static class Program
    {
        static int Main(string[] args)
        {
            string drawing = null, script = null;
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i].Equals("/i", StringComparison.OrdinalIgnoreCase)) drawing = args[i + 1];
                if (args[i].Equals("/s", StringComparison.OrdinalIgnoreCase)) script = args[i + 1];
            }

            var output = new StreamWriter(Console.OpenStandardOutput(), new UnicodeEncoding(false, false)) { AutoFlush = true };

            if (drawing == null || !File.Exists(drawing))
                return Fail(output, "ERROR: Drawing not found: " + drawing);
            if (!HasDwgHeader(drawing))
                return Fail(output, "ERROR: Not a DWG file: " + drawing);
            if (script == null || !File.Exists(script))
                return Fail(output, "ERROR: Script not found: " + script);

            output.WriteLine("Opening drawing: " + drawing);
            foreach (string line in File.ReadAllLines(script))
            {
                output.WriteLine("Command: " + line);
                string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                int ms;
                // Only a DELAY line with a millisecond count acts here, by sleeping; every other
                // line is just echoed, whereas AutoCAD's console runs each script line as a
                // command.
                if (words.Length == 2 && words[0].Equals("DELAY", StringComparison.OrdinalIgnoreCase) && int.TryParse(words[1], out ms))
                    Thread.Sleep(ms);
            }
            output.WriteLine("LogFilePath has been restored to " + Path.GetTempPath());
            return 0;
        }

        static bool HasDwgHeader(string path)
        {
            var header = new byte[4];
            using (var stream = File.OpenRead(path))
            {
                return stream.Read(header, 0, 4) == 4 && Encoding.ASCII.GetString(header) == "AC10";
            }
        }

        static int Fail(StreamWriter output, string message)
        {
            output.WriteLine(message);
            return 1;
        }
    }
}
