/*
 * Turns reminder grid rows into alert text and delivers it by message window, sound and email.
 * BuildReminderReport refreshes each named row's quote through mkt, formats rows that got a result
 * and passes them to ProcessReminderRow, and collects the rest into one notice. CheckPriceReminder
 * adds row details to a row's triggered text and hands it to SendReminder, which counts each
 * reminder in SavedReminderIndex and then sends it to each enabled channel. SendCarrierMessages
 * packs each checked slot into a caret-joined command for SendMailWorker, which runs on a
 * background thread and reports success through the shared MailSent flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ReminderBase
{
    public partial class FormReminderBase : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void CheckPriceReminder(DataGridViewRow row)
        {
            string rtnmsg = BuildReminderMessage(row);
            // An empty string from BuildReminderMessage means no condition fired, so nothing is
            // sent.
            if (rtnmsg.Length > 0)
            {
                SendPriceReminder(row, rtnmsg);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SendPriceReminder(DataGridViewRow row, string msg)
        {
            // The alert is two row cells, then the buy cell after its label, then the triggered
            // text, then one more cell on its own line; a null Value in any of these cells throws
            // here.
            msg = row.Cells[StringResources.StringLookup.IM0WoZKgfo(352)].Value.ToString() +
                row.Cells[StringResources.StringLookup.IM0WoZKgfo(12)].Value.ToString() +
                "\n买: " + row.Cells[StringResources.StringLookup.IM0WoZKgfo(520)].Value.ToString() +
                msg +
                "\n" + row.Cells[StringResources.StringLookup.IM0WoZKgfo(558)].Value.ToString();
            if (row.Cells[StringResources.StringLookup.IM0WoZKgfo(120)].Value != null)
            {
                msg = msg + "\n" + Convert.ToString(row.Cells[StringResources.StringLookup.IM0WoZKgfo(120)].Value);
            }
            SendReminder(msg);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SendReminder(string msg)
        {
            // SavedReminderIndex counts every reminder sent in this process, and
            // SendCarrierMessages also reads it.
            SavedReminderIndex++;
            // With no slot enabled and the count past ReminderCount4Unreg, the text becomes
            // StatusMessage; with a limit of 3, the fourth call swaps the text and opens the link,
            // and later calls only swap it.
            if (!AnyReminderEnabled() && SavedReminderIndex > ReminderCount4Unreg)
            {
                msg = StatusMessage;
                if (SavedReminderIndex == ReminderCount4Unreg + 1)
                {
                    OpenLink(null, null);
                }
            }
            if (ShowMessageCheckBox.Checked)
            {
                messageForm.AddMsg("关注程度提示", msg);
                messageForm.Show();
                Application.DoEvents();
            }
            if (PlaySoundCheckBox.Checked)
            {
                PlayTestSound(null, null);
            }
            // Email comes last, and this call waits until every checked slot has been tried.
            SendCarrierMessages(msg);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BuildReminderReport()
        {
            Dictionary<string, string> trd;
            string s = string.Empty;

            foreach (DataGridViewRow row in ReminderGrid.Rows)
            {
                string id;
                // Rows whose key cell is empty are skipped without a web read.
                if (!CellHasValue(row.Cells[StringResources.StringLookup.IM0WoZKgfo(352)]))
                {
                    continue;
                }
                mkt.ThreadReadFromWeb(row);
                id = mkt.GetCombineCode(row);
                // A null result marks the row's quote as unavailable.
                trd = mkt.GetResult(id);
                if (trd != null)
                {
                    FormatRow(row, trd);
                    Application.DoEvents();
                    ProcessReminderRow(row);
                }
                else
                {
                    // Each failed row adds a space, the one-based row number, a colon, the code
                    // and a fixed suffix; row index 2 gives " 3:" followed by the code.
                    s = s + " " + (row.Index + 1) + ":" + id + "被预定.行情已下载.";
                }
                Application.DoEvents();
            }
            // The notice is empty when every row returned a result.
            NotifyUser(s);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateCarrierInputs()
        {
            ComboBox carr;
            TextBox cell, passwd;
            // The four lists run in parallel, so slot i uses the i-th checkbox, carrier box, cell
            // box and password box.
            for (int i = 0; i < ReminderCheckBoxes.Count; i++)
            {
                CheckBox cb;
                cb = ReminderCheckBoxes[i];
                carr = cbCarriers[i];
                cell = tbCells[i];
                passwd = tbPasswds[i];
                if (!cb.Checked)
                {
                    continue;
                }
                // Checking stops at the first missing field of the first checked slot that lacks
                // one: that control gets focus, a prompt is shown and false is returned.
                if (carr.Text.Length == 0)
                {
                    carr.Focus();
                    MessageBox.Show(StringResources.StringLookup.IM0WoZKgfo(6000));
                    return false;
                }
                if (cell.Text.Trim().Length == 0)
                {
                    cell.Focus();
                    MessageBox.Show(StringResources.StringLookup.IM0WoZKgfo(6020));
                    return false;
                }
                // A missing password also opens FormCellHelp, filled in with the trimmed cell
                // number.
                if (passwd.Text.Length == 0)
                {
                    passwd.Focus();
                    MessageBox.Show("6位邮箱密码:\n\n" + "一旦设置成功，请勿更改，否则无法察觉到条件符合时的提示。");
                    FormCellHelp fch = new FormCellHelp(this);
                    fch.SetCell(cell.Text.Trim());
                    fch.Show();
                    fch.Activate();
                    return false;
                }
            }
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SendCarrierMessages(string msg)
        {
            foreach (CheckBox cb in ReminderCheckBoxes)
            {
                ComboBox cbcarr;
                TextBox tbcell, tbpasswd;
                Label lb;
                string cmd;
                Thread thread;
                if (cb.Checked)
                {
                    // IndexOf gives the slot's position, which selects the matching entries from
                    // the parallel lists.
                    cbcarr = cbCarriers[ReminderCheckBoxes.IndexOf(cb)];
                    tbcell = tbCells[ReminderCheckBoxes.IndexOf(cb)];
                    tbpasswd = tbPasswds[ReminderCheckBoxes.IndexOf(cb)];
                    lb = StatusLabels[ReminderCheckBoxes.IndexOf(cb)];
                    // Because msg itself is replaced, this slot and every later slot send
                    // StatusMessage once this condition holds.
                    if (lb.Text == StringResources.StringLookup.IM0WoZKgfo(5312) && SavedReminderIndex > ReminderCount4Unreg)
                    {
                        msg = StatusMessage;
                    }
                    // MailSent is reset before each worker starts, and only a successful Send sets
                    // it to true.
                    MailSent = false;
                    cmd = cbcarr.Text + "^" + tbcell.Text.Trim() + "^" +
                        tbpasswd.Text + "^" + msg;
                    thread = new Thread(SendMailWorker);
                    thread.IsBackground = true;
                    thread.Start(cmd);
                    // Pumping UI messages until the worker ends mails the slots one at a time and
                    // reads MailSent only after its thread has finished.
                    while (thread.IsAlive)
                    {
                        Application.DoEvents();
                    }
                    // If a send failed and failures should be shown, the text is shown with the
                    // cell number in the caption and cell help opens.
                    if (!MailSent && ShowSendFailureCheckBox.Checked)
                    {
                        MessageBox.Show(msg, StringResources.StringLookup.IM0WoZKgfo(6148) + tbcell.Text.Trim() + StringResources.StringLookup.IM0WoZKgfo(6162));
                        ShowCellHelp(null, null);
                    }
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SendMailWorker(object obj)
        {
            string domain, username, password, cell, text;
            SmtpClient client;
            MailMessage message;
            // The fields come in the order SendCarrierMessages joined them: carrier, cell number,
            // password, text.
            string[] parts = ((string)obj).Split(new char[] { '^' });
            domain = parts[0];
            cell = parts[1];
            password = parts[2];
            text = parts[3];
            username = "";
            // The carrier text picks the SMTP host on port 25 and the account name, which is the
            // cell number plus a suffix; an unknown carrier falls back to the first host with an
            // empty user name.
            if (domain == "139")
            {
                username = cell + StringResources.StringLookup.IM0WoZKgfo(6178);
                client = new SmtpClient("smtp.139.com", 25);
            }
            else if (domain == "21cn")
            {
                username = cell + StringResources.StringLookup.IM0WoZKgfo(6226);
                client = new SmtpClient("smtp.21cn.com", 25);
            }
            else if (domain == "126")
            {
                username = cell + StringResources.StringLookup.IM0WoZKgfo(6270);
                client = new SmtpClient("smtp.126.com", 25);
            }
            else
            {
                client = new SmtpClient("smtp.139.com", 25);
            }
            client.UseDefaultCredentials = false;
            client.EnableSsl = true;
            client.Credentials = new NetworkCredential(username, password);
            // Timeout is in milliseconds, so a send gives up after ten seconds.
            client.Timeout = 10000;
            message = new MailMessage();
            try
            {
                // The mail goes from the account to itself, with the same text as subject and
                // body.
                message.From = new MailAddress(username, username);
                message.To.Add(username);
                message.Subject = text;
                message.SubjectEncoding = Encoding.UTF8;
                message.Priority = MailPriority.High;
                message.Body = text;
                message.IsBodyHtml = false;
                client.Send(message);
                // Any exception leaves MailSent false, which is how the waiting sender sees a
                // failure.
                MailSent = true;
            }
            catch
            {
            }
            finally
            {
                message.Dispose();
                client.Dispose();
            }
        }
        /// <summary>
        /// An empty hook that derived forms can override to write extra data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SaveMoreToFile(StreamWriter file)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string JoinRowColumns(DataGridViewRow e)
        {
            // Each column in SaveColumnIndexes is followed by a comma, and null cells are left
            // empty; values A, null and 5 give "A,,5,".
            string ret = string.Empty;
            foreach (int i in SaveColumnIndexes)
            {
                if (e.Cells[i].Value != null)
                {
                    ret += Convert.ToString(e.Cells[i].Value) + ",";
                }
                else
                {
                    ret += ",";
                }
            }
            return ret;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void GdvCellValueChanged(DataGridViewCellEventArgs e)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static bool CellHasValue(DataGridViewCell cell)
        {
            // A cell counts as filled only when its value is non-null and its text is non-empty.
            if (cell.Value == null)
            {
                return false;
            }
            if (cell.Value.ToString().Length == 0)
            {
                return false;
            }
            return true;
        }
    }
}
