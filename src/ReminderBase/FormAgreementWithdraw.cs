/*
 * A dialog whose agree field records the user's choice. button1 sets agree to true and button2
 * sets it to false, and each then closes the form. On closing, a message box appears whenever
 * agree is false, including when the window is closed by other means. button1 starts disabled and
 * is enabled only while checkBox1 is checked. SetSrc substitutes text into label1.
 */
using System;
using System.Windows.Forms;

namespace ReminderBase
{
    public partial class FormAgreementWithdraw : Form
    {
        /// <summary>
        /// Read by the caller after the dialog closes; it stays false unless button1 was clicked.
        /// </summary>
        public bool agree = false;
        public FormAgreementWithdraw()
        {
            // Runs before InitializeComponent, so it happens before any control exists.
            Startup2.Bootstrapper.Warmup();
            InitializeComponent();
        }

        private void FormAgreementWithdraw_Load(object e, EventArgs m)
        {
        }

        public void SetSrc(string src)
        {
            // Replace swaps every occurrence of the looked-up placeholder; if it is absent, the
            // label text is unchanged.
            label1.Text = label1.Text.Replace(StringResources.StringLookup.IM0WoZKgfo(1338), src);
        }

        private void FormAgreementWithdraw_FormClosing(object e, FormClosingEventArgs m)
        {
            if (!agree)
            {
                MessageBox.Show(StringResources.StringLookup.IM0WoZKgfo(1350));
            }
        }

        private void button1_Click(object e, EventArgs m)
        {
            agree = true;
            Close();
        }

        private void button2_Click(object e, EventArgs m)
        {
            agree = false;
            Close();
        }

        //按选中复选框按钮跟随选中取消
        private void checkBox1_CheckedChanged(object e, System.EventArgs m)
        {
            // button1 was set disabled at creation, so this handler is what lets the user confirm.
            if (checkBox1.Checked)
            {
                this.button1.Enabled = true;
            }
            else
            {
                this.button1.Enabled = false;
            }
        }


        private void linkLabel1_Clicked(object sender, EventArgs e)
        {
            // Launches a process whose argument is a path under the application's base directory.
            System.Diagnostics.Process.Start(StringResources.StringLookup.IM0WoZKgfo(1394), AppDomain.CurrentDomain.BaseDirectory + StringResources.StringLookup.IM0WoZKgfo(1412));
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
