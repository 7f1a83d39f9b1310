/*
 * Shows a borderless window that stays off the taskbar and shows text set through SetLableText. It
 * closes on a click, or on the first tick of its one-second timer, which Load starts.
 */
using System;
using System.Windows.Forms;

namespace Brilator.KMS.Utils
{
    public partial class SaveSuccess : Hangul_Form
    {
        public SaveSuccess()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SaveSuccess_Load(object sender, EventArgs e)
        {
            timer1.Start();
        }

        private void SaveSuccess_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void SetLableText(string strText)
        {
            this.button1.Text = strText;
        }
    }
}
