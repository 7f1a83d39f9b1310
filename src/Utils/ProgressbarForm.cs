/*
 * Progress dialog built in code. The constructor places two labels, a bar and a cancel button in a
 * fixed 384 by 125 client area. Worker code reports through FuncProgress from any thread and polls
 * Cancel to learn whether the user asked to stop.
 */
using System;
using System.Windows.Forms;
using Brilator.KMS.Types;

namespace Brilator.KMS.Utils
{
    /// <summary>
    /// 进度对话框：进度条、上下两行信息和取消按钮
    /// </summary>
    public class ProgressbarForm : Hangul_Form
    {
        private Label labelUp = new Label();
        private Label labelDown = new Label();
        private ProgressBar progressBar = new ProgressBar();
        private Button buttonCancel = new Button();
        /// <summary>
        /// Set by the button and never reset, so a form reused after a cancel keeps reporting true.
        /// </summary>
        private bool _cancel;

        public ProgressbarForm()
        {
            labelUp.SetBounds(12, 9, 360, 20);
            labelDown.SetBounds(12, 32, 360, 20);
            progressBar.SetBounds(12, 58, 360, 23);
            buttonCancel.SetBounds(297, 90, 75, 25);
            buttonCancel.Text = "取消";
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            ClientSize = new System.Drawing.Size(384, 125);
            Controls.AddRange(new Control[] { labelUp, labelDown, progressBar, buttonCancel });
        }

        /// <summary>
        /// 是否已按下取消按钮
        /// </summary>
        public bool Cancel
        {
            get { return _cancel; }
        }

        /// <summary>
        /// 显示进度（<see cref="OperationProgress2Message"/>），也可从其他线程调用；msgUp为""时不显示上面一行
        /// </summary>
        public void FuncProgress(uint total, uint done, string msgUp, string msgDown)
        {
            if (InvokeRequired)
            {
                // Invoke runs the same method on the UI thread and blocks the caller until it
                // returns.
                Invoke(new OperationProgress2Message(FuncProgress), total, done, msgUp, msgDown);
                return;
            }
            progressBar.Maximum = (int)total;
            // Clamped so that Value never passes Maximum: total 10 and done 12 give 10. Maximum is
            // set first so the new range already holds the value.
            progressBar.Value = (int)Math.Min(done, total);
            labelUp.Visible = msgUp != "";
            labelUp.Text = msgUp;
            labelDown.Text = msgDown;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            _cancel = true;
        }
    }
}
