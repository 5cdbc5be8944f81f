/*
 * Script editor dialog that loads a file's text into the box and uses the given name as the window
 * title. Save writes the text back to the same path in the encoding that read it.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MultiScript
{
    public partial class Form3 : Form
    {
        private readonly string fullPath;
        /// <summary>
        /// Strict UTF-8 without a byte order mark: invalid bytes throw, and the constructor catches
        /// that to read the file again in the system code page.
        /// </summary>
        private readonly Encoding encoding = new UTF8Encoding(false, true);

        public Form3(string fileName, string fullPath, Form1 form1)
        {
            InitializeComponent();
            this.fullPath = fullPath;
            Text = fileName;
            try
            {
                textBox1.Text = File.ReadAllText(fullPath, encoding);
            }
            catch (DecoderFallbackException)
            {
                // Not UTF-8: a script saved in the system's code page.
                encoding = Encoding.Default;
                textBox1.Text = File.ReadAllText(fullPath, encoding);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            File.WriteAllText(fullPath, textBox1.Text, encoding);
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
