/*
 * Dialog that edits mailbox passwords kept on the owner form. It lists carrier and number pairs
 * taken from the owner's parallel control lists, loads the selected entry's password into a masked
 * box, and writes it back on OK. Every read and write goes straight to the owner's controls by
 * shared index, so this dialog keeps no copy of the passwords.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ReminderBase
{
    /// <summary>
    /// 短信提醒所用邮箱的帮助窗口: 列出主窗口的运营商与手机号, 填写所选手机号的邮箱密码。
    /// </summary>
    public class FormCellHelp : Form
    {
        private FormReminderBase owner;
        private ListBox listBoxCells;
        private Label labelPasswd;
        private TextBox textBoxPasswd;
        private Button buttonOk;

        public FormCellHelp(FormReminderBase owner)
        {
            this.owner = owner;
            listBoxCells = new ListBox();
            listBoxCells.Location = new Point(12, 12);
            listBoxCells.Size = new Size(260, 60);
            // Row i of the list maps to cbCarriers[i], tbCells[i] and tbPasswds[i]. The entries
            // are captured once here, so later edits on the owner do not show in the list.
            for (int i = 0; i < owner.tbCells.Count; i++)
            {
                listBoxCells.Items.Add(owner.cbCarriers[i].Text + " " + owner.tbCells[i].Text.Trim());
            }
            listBoxCells.SelectedIndexChanged += listBoxCells_SelectedIndexChanged;
            labelPasswd = new Label();
            labelPasswd.Location = new Point(12, 84);
            labelPasswd.AutoSize = true;
            labelPasswd.Text = "邮箱密码:";
            textBoxPasswd = new TextBox();
            textBoxPasswd.Location = new Point(90, 80);
            textBoxPasswd.Size = new Size(182, 20);
            textBoxPasswd.PasswordChar = '*';
            buttonOk = new Button();
            buttonOk.Location = new Point(197, 110);
            buttonOk.Text = "确定";
            buttonOk.Click += buttonOk_Click;
            Controls.Add(listBoxCells);
            Controls.Add(labelPasswd);
            Controls.Add(textBoxPasswd);
            Controls.Add(buttonOk);
            AcceptButton = buttonOk;
            ClientSize = new Size(284, 145);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "短信提醒邮箱";
        }

        /// <summary>
        /// Selects the first row whose trimmed number equals cell exactly. With no match the
        /// selection stays as it was. Setting SelectedIndex raises SelectedIndexChanged, which
        /// loads that row's password.
        /// </summary>
        public void SetCell(string cell)
        {
            for (int i = 0; i < owner.tbCells.Count; i++)
            {
                if (owner.tbCells[i].Text.Trim() == cell)
                {
                    listBoxCells.SelectedIndex = i;
                    return;
                }
            }
        }

        private void listBoxCells_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxPasswd.Text = owner.tbPasswds[listBoxCells.SelectedIndex].Text;
            // Focus moves to the password box so the user can type right after picking a row.
            textBoxPasswd.Focus();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // With nothing selected, the typed text is discarded and the dialog just closes.
            if (listBoxCells.SelectedIndex >= 0)
            {
                owner.tbPasswds[listBoxCells.SelectedIndex].Text = textBoxPasswd.Text;
            }
            Close();
        }
    }
}
