/*
 * About dialog that puts the program name and the running product version in its bold title label,
 * and closes on OK.
 */
using System;
using System.Windows.Forms;

namespace MultiScript
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
            label1.Text = "MultiScript " + Application.ProductVersion;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
