/*
 * Message dialog whose text is set through SetLabelText after it is built, and which closes on OK.
 */
using System;
using System.Windows.Forms;

namespace MultiScript
{
    public partial class Form5 : Form
    {
        public Form5()
        {
            InitializeComponent();
        }

        public void SetLabelText(string text)
        {
            label1.Text = text;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
