/*
 * Event handlers for the reminder form. They toggle auto-refresh, play a test sound, replace the
 * alert sound file, reorder grid rows, send the window to the tray on minimize, and run two
 * time-of-day reminder checks. Each clock check pauses its own timer while it runs. Each also uses
 * a latch, panelClock.Tag for the single clock and each item's done flag for ClockInfos, so a
 * reminder goes out once per matching minute even though the timer fires several times within that
 * minute. Reminders go out through SendReminder, and both sound handlers use the music.wav path
 * beside the executable.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace ReminderBase
{
    public partial class FormReminderBase : Form
    {
        /// <summary>
        /// Auto-refresh mode (enabledCheckBox ticked) locks out manual work: the two report
        /// checkboxes are unticked and disabled, and the refresh and move buttons are disabled.
        /// Unticking re-enables all of them and ticks both boxes again. Because
        /// ReportUnknownCodesCheckBox is cleared here, NotifyUser shows nothing while auto-refresh
        /// is on.
        /// </summary>
        private void RefreshControls(Object e, EventArgs m)
        {
            ShowSendFailureCheckBox.Enabled = !enabledCheckBox.Checked;
            ReportUnknownCodesCheckBox.Enabled = !enabledCheckBox.Checked;
            if (enabledCheckBox.Checked)
            {
                ShowSendFailureCheckBox.Checked = false;
                ReportUnknownCodesCheckBox.Checked = false;
                RefreshButton.Enabled = false;
                MoveUpButton.Enabled = false;
                MoveDownButton.Enabled = false;
            }
            else
            {
                ShowSendFailureCheckBox.Checked = true;
                ReportUnknownCodesCheckBox.Checked = true;
                RefreshButton.Enabled = true;
                MoveUpButton.Enabled = true;
                MoveDownButton.Enabled = true;
            }
            // The interval field is in seconds and Timer.Interval takes milliseconds, so 30
            // becomes 30000 and 2.5 becomes 2500. The interval is set before the timer is enabled,
            // and the field is disabled while the timer runs, so it cannot change underneath a
            // running timer.
            RefreshTimer.Interval = Convert.ToInt32(intervalUpDown.Value * 1000m);
            intervalUpDown.Enabled = !enabledCheckBox.Checked;
            RefreshTimer.Enabled = enabledCheckBox.Checked;
        }

        /// <summary>
        /// 播放动作提醒声音
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void PlayTestSound(Object e, EventArgs m)
        {
            try
            {
                // Reads music.wav from the executable's folder, the same path BrowseSoundFile
                // writes to. Errors from loading or playing land in the catch and show a message.
                SoundPlayer player = new SoundPlayer();
                player.SoundLocation = Path.GetDirectoryName(Application.ExecutablePath) + "\\music.wav";
                player.PlayLooping();
                player.Dispose();
            }
            catch { MessageBox.Show("声音文件不存在或已经被删除."); }
        }

        private void BrowseSoundFile(Object e, EventArgs m)
        {
            // Clearing FileName first keeps the dialog from opening with the last chosen file.
            SoundFileDialog.FileName = "";
            SoundFileDialog.Filter = StringResources.StringLookup.IM0WoZKgfo(6612);

            if (SoundFileDialog.ShowDialog() != DialogResult.OK)
                return;

            // The chosen file is copied over music.wav beside the executable, replacing any
            // existing one. When the user picks music.wav itself the copy is skipped, since
            // copying a file onto itself throws.
            string soundPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\music.wav";
            if (SoundFileDialog.FileName != soundPath)
                File.Copy(SoundFileDialog.FileName, soundPath, true);
            MessageBox.Show(StringResources.StringLookup.IM0WoZKgfo(6678));
        }

        private void OpenLink(Object e, LinkLabelLinkClickedEventArgs m)
        {
            Process.Start(tburl);
        }

        #region 数据表处理区

        /// <summary>
        /// 上移
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void MoveRowUp(Object e, EventArgs m)
        {
            // The first row cannot go up and the last row is never moved, so with fewer than three
            // rows there is nothing to reorder. Example: with 5 rows and the current cell in row
            // 2, the row is removed and reinserted at index 1. It is then reselected and the
            // current cell is set to its first column, so the next click moves the same row again.
            if (ReminderGrid.Rows.Count < 3)
                return;
            int rowNum = ReminderGrid.CurrentCell.RowIndex;
            if (rowNum == ReminderGrid.Rows.Count - 1 || rowNum == 0)
                return;
            DataGridViewRow selectedRow = ReminderGrid.Rows[rowNum];
            ReminderGrid.Rows.Remove(selectedRow);
            ReminderGrid.Rows.Insert(rowNum - 1, selectedRow);
            selectedRow.Selected = true;
            ReminderGrid.CurrentCell = selectedRow.Cells[0];
        }

        /// <summary>
        /// 下移
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void MoveRowDown(Object e, EventArgs m)
        {
            // Mirror of MoveRowUp: the last row stays put and the row just above it cannot move
            // down, so no row is ever inserted after the last one. With 5 rows only rows 0 to 2
            // can move down, and row 2 goes to index 3.
            if (ReminderGrid.Rows.Count < 3)
                return;
            int rowNum = ReminderGrid.CurrentCell.RowIndex;
            if (rowNum == ReminderGrid.Rows.Count - 1 || rowNum == ReminderGrid.Rows.Count - 2)
                return;
            DataGridViewRow selectedRow = ReminderGrid.Rows[rowNum];
            ReminderGrid.Rows.Remove(selectedRow);
            ReminderGrid.Rows.Insert(rowNum + 1, selectedRow);
            selectedRow.Selected = true;
            ReminderGrid.CurrentCell = selectedRow.Cells[0];
        }
        #endregion
        #region 任务栏区
        private void OpenMinimizeOptions(Object e, EventArgs m)
        {
            // Acts only once the form is minimized. Until the user asks to remember the choice,
            // FormMinOption is shown modally on every minimize, seeded with the previous
            // MinimizeNormally answer, and both answers are read back after it closes.
            if (WindowState != FormWindowState.Minimized)
                return;

            if (!RememberMinimizeChoice)
            {
                FormMinOption fi = new FormMinOption(MinimizeNormally);
                fi.ShowDialog();
                RememberMinimizeChoice = fi.RememberMinOption();
                MinimizeNormally = fi.MinChooseNormal();
            }

            if (MinimizeNormally)
                return;
            // Tray mode: the form leaves the taskbar and the tray icon becomes its only entry.
            // RestoreFromTray reverses exactly these two settings.
            this.notifyIcon1.Icon = ico;
            this.ShowInTaskbar = false;
            this.notifyIcon1.Visible = true;
        }

        private void RestoreFromTray(Object e, EventArgs m)
        {
            // Only a minimized form is restored. ShowInTaskbar and the tray icon are flipped back
            // so the window is reachable from the taskbar again.
            if (WindowState != FormWindowState.Minimized)
                return;
            WindowState = FormWindowState.Normal;
            Activate();
            ShowInTaskbar = true;
            notifyIcon1.Visible = false;
        }
        #endregion

        /// <summary>
        /// Empty hook that a derived form can override.
        /// </summary>
        protected virtual void CaseInit()
        {
        }

        #region 定时提醒
        private void CheckReminderTime(Object e, EventArgs m)
        {
            // The timer is stopped while the check runs and restarted at the end, so ticks cannot
            // overlap. panelClock.Tag is the once-per-minute latch. The first tick inside the
            // chosen hour and minute sets it and sends the reminder, and later ticks in that
            // minute see it set and stay quiet. The first tick outside the minute clears it, so
            // the same time fires again the next day.
            CheckTimer.Enabled = false;
            int hour = Convert.ToInt32(ClockHourNumeric.Value);
            int minute = Convert.ToInt32(ClockMinuteNumeric.Value);
            if (hour == DateTime.Now.Hour && minute == DateTime.Now.Minute)
            {
                if (panelClock.Tag == null)
                {
                    panelClock.Tag = StringResources.StringLookup.IM0WoZKgfo(6700);
                    SendReminder(ClockRemarkTextBox.Text + StringResources.StringLookup.IM0WoZKgfo(6712) + ClockHourNumeric.Value + StringResources.StringLookup.IM0WoZKgfo(6718) + ClockMinuteNumeric.Value + StringResources.StringLookup.IM0WoZKgfo(6724));
                }
            }
            else
            {
                panelClock.Tag = null;
            }
            CheckTimer.Enabled = true;
        }
        #endregion

        #region 提醒状态区
        private void UpdateClockCheck()
        {
            // Any change to the enabled box, hour or minute clears the latch. A time edited to the
            // current minute therefore fires on the next tick, even if a reminder already went out
            // in that minute.
            if (ClockEnabledCheckBox.Checked)
            {
                panelClock.Tag = null;
                CheckTimer.Enabled = true;
            }
            else
            {
                CheckTimer.Enabled = false;
            }
        }

        private void OnClockEnabledChanged(Object e, EventArgs m)
        {
            UpdateClockCheck();
        }

        private void OnClockHourChanged(Object e, EventArgs m)
        {
            UpdateClockCheck();
        }

        private void OnClockMinuteChanged(Object e, EventArgs m)
        {
            UpdateClockCheck();
        }
        #endregion
        #region 其他事件
        private void OnShowMessage(Object e, EventArgs m)
        {
            messageForm.Show();
        }

        private void OnShowMoreTimers(Object e, EventArgs m)
        {
            // The dialog receives the same ClockInfos collection that CheckClockReminders walks.
            new FormMoreTimerReminder(ClockInfos).ShowDialog();
        }

        /// <summary>
        /// 检查
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void CheckClockReminders(Object e, EventArgs m)
        {
            // Same pattern as CheckReminderTime, but each entry's done flag is its latch. Any
            // failed condition (disabled, wrong day, wrong hour or wrong minute) resets done and
            // skips the entry. A full match sends once and sets done, which holds until the minute
            // passes.
            ClockTimer.Enabled = false;

            foreach (var item in ClockInfos)
            {
                if (item.enabled == false)
                {
                    item.done = false;
                    continue;
                }
                string freq = item.freq;
                // When perwhat equals the string under key 4684, no day test is made and only the
                // time decides. The key 4692 case tests the weekday, and any other perwhat is
                // treated as a day of the month.
                if (item.perwhat != StringResources.StringLookup.IM0WoZKgfo(4684))
                {
                    if (item.perwhat == StringResources.StringLookup.IM0WoZKgfo(4692))
                    {
                        // Only the second character of freq is read, as a digit taken mod 7 to
                        // match DayOfWeek, where Sunday is 0. A digit 3 matches Wednesday and 7
                        // matches Sunday.
                        int day = Convert.ToInt32(freq.Substring(1, 1)) % 7;
                        if ((int)DateTime.Today.DayOfWeek != day)
                        {
                            item.done = false;
                            continue;
                        }
                    }
                    else
                    {
                        // freq without its last character is parsed as the day of the month, so 15
                        // followed by one character matches only on the 15th. A day the month
                        // lacks, such as 31 in April, never matches in that month.
                        int monthDay = Convert.ToInt32(freq.Substring(0, freq.Length - 1));
                        if (DateTime.Today.Day != monthDay)
                        {
                            item.done = false;
                            continue;
                        }
                    }
                }
                if (DateTime.Now.Hour != item.hour)
                {
                    item.done = false;
                    continue;
                }
                if (DateTime.Now.Minute != item.minute)
                {
                    item.done = false;
                    continue;
                }
                if (item.done)
                    continue;
                item.done = true;
                SendReminder(item.remark + StringResources.StringLookup.IM0WoZKgfo(6712) + item.perwhat + item.freq + StringResources.StringLookup.IM0WoZKgfo(5716) + item.hour + StringResources.StringLookup.IM0WoZKgfo(6718) + item.minute + StringResources.StringLookup.IM0WoZKgfo(6724));
            }
            ClockTimer.Enabled = true;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // ComponentContainer is released only on an explicit Dispose, not on the finalizer
            // path, and before the base Form cleans up.
            if (disposing && ComponentContainer != null)
                ComponentContainer.Dispose();
            base.Dispose(disposing);
        }
    }
}
