/*
 * Base form that shows a modal SaveSuccess confirmation, either with custom text or before closing
 * another form, and takes its own layout from resources.
 */
using System.Windows.Forms;

namespace Brilator.KMS.Utils
{
    public class Hangul_Form : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        public Hangul_Form()
        {
            InitializeComponent();
        }
        public void ShowSuccess(string strShow)
        {
            using (SaveSuccess s = new SaveSuccess())
            {
                // An empty string keeps the dialog's default label text, while null still reaches
                // SetLableText.
                if (strShow != "")
                {
                    s.SetLableText(strShow);
                }
                s.ShowDialog();
            }
        }
        public void ShowSuccess(Form formToClose)
        {
            using (SaveSuccess s = new SaveSuccess())
            {
                s.ShowDialog();
            }
            // ShowDialog blocks, so formToClose closes only after the user dismisses the
            // confirmation.
            formToClose.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hangul_Form));
            SuspendLayout();
            // 
            // Hangul_Form
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "Hangul_Form";
            ResumeLayout(false);

        }
    }
}
