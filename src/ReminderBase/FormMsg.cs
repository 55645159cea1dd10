/*
 * Non-modal log window. AddMsg appends timestamped entries to a read-only text box, and a user
 * close only hides the form, so the log survives for the next Show.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ReminderBase
{
    /// <summary>
    /// 提醒消息窗口: 不阻塞主窗口, 逐条列出提醒; 手动关闭时只隐藏, 可再次显示。
    /// </summary>
    public class FormMsg : Form
    {
        private TextBox textBoxMsg;

        public FormMsg()
        {
            textBoxMsg = new TextBox();
            textBoxMsg.Multiline = true;
            textBoxMsg.ReadOnly = true;
            textBoxMsg.ScrollBars = ScrollBars.Vertical;
            textBoxMsg.Dock = DockStyle.Fill;
            Controls.Add(textBoxMsg);
            ClientSize = new Size(420, 260);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "提醒";
        }

        public void AddMsg(string title, string msg)
        {
            // Each entry is the time as HH:mm:ss, then the title, then the message with bare line
            // feeds turned into the carriage return and line feed pairs a multiline TextBox needs,
            // then a blank line.
            textBoxMsg.AppendText(DateTime.Now.ToString("HH:mm:ss ") + title + "\r\n" + msg.Replace("\n", "\r\n") + "\r\n\r\n");
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closes for other reasons, such as application exit, are not cancelled.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
