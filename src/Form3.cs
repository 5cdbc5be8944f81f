using System;
using System.IO;
using System.Windows.Forms;

namespace MultiScript
{
    public partial class Form3 : Form
    {
        private readonly string fullPath;

        public Form3(string fileName, string fullPath, Form1 form1)
        {
            InitializeComponent();
            this.fullPath = fullPath;
            Text = fileName;
            textBox1.Text = File.ReadAllText(fullPath);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            File.WriteAllText(fullPath, textBox1.Text);
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
