/*
 * Options dialog for the per-drawing timeout. It shows the value stored under the current user's
 * registry key, or 60 when none is stored, and OK saves the box text there as a string.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MultiScript
{
    public partial class Form4 : Form
    {
        private const string keyPath = @"Software\Garmezo\MultiScript";

        public Form4(Form1 form1)
        {
            InitializeComponent();
            // CreateSubKey opens the key and creates it on first use, so this read never meets a
            // missing key.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyPath))
            {
                textBox1.Text = key.GetValue("Timeout", 60).ToString();
            }
        }

        public string TimeoutText
        {
            get { return textBox1.Text; }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyPath))
            {
                key.SetValue("Timeout", textBox1.Text, RegistryValueKind.String);
            }
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
