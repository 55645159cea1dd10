/*
 * Grid editor for a caller-owned list of ClockInfo timers. The constructor copies each entry into
 * a grid row, and OK clears that same list and rebuilds it from the rows. Closing the window any
 * other way leaves the list untouched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using StringResources;

namespace ReminderBase
{
    /// <summary>
    /// 更多定时提醒: 编辑每天、每周(日期第二位为星期, 7 为星期日)与每月(日期为日数加一个字)的提醒, 确定后写回列表。
    /// </summary>
    public class FormMoreTimerReminder : Form
    {
        /// <summary>
        /// The caller's own list, not a copy; buttonOk_Click rewrites it in place, so the caller
        /// sees the edits after the dialog closes.
        /// </summary>
        private List<ClockInfo> clockInfos;
        private DataGridView gridTimers;
        private DataGridViewComboBoxColumn columnPerwhat;
        private Button buttonOk;

        public FormMoreTimerReminder(List<ClockInfo> clockInfos)
        {
            this.clockInfos = clockInfos;
            gridTimers = new DataGridView();
            gridTimers.Dock = DockStyle.Fill;
            gridTimers.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            columnPerwhat = new DataGridViewComboBoxColumn();
            columnPerwhat.HeaderText = "周期";
            // Two period choices come from StringLookup by number, and the third is the literal
            // 每月. Stored values outside these three are added in the loop below.
            columnPerwhat.Items.AddRange(StringLookup.IM0WoZKgfo(4684), StringLookup.IM0WoZKgfo(4692), "每月");
            gridTimers.Columns.Add(new DataGridViewCheckBoxColumn());
            gridTimers.Columns[0].HeaderText = "启用";
            gridTimers.Columns.Add(columnPerwhat);
            gridTimers.Columns.Add("freq", "日期");
            gridTimers.Columns.Add("hour", "时");
            gridTimers.Columns.Add("minute", "分");
            gridTimers.Columns.Add("remark", "备注");
            // With int value types, the grid parses typed hour and minute text as numbers, and
            // text that does not parse raises DataError instead of being stored.
            gridTimers.Columns["hour"].ValueType = typeof(int);
            gridTimers.Columns["minute"].ValueType = typeof(int);
            foreach (ClockInfo x in clockInfos)
            {
                // A combo cell whose value is not in Items raises DataError, so any stored period
                // is added first. A period already listed is not added twice.
                if (!columnPerwhat.Items.Contains(x.perwhat))
                {
                    columnPerwhat.Items.Add(x.perwhat);
                }
                // Argument order must match the column order built above: enabled, period, date,
                // hour, minute, remark.
                gridTimers.Rows.Add(x.enabled, x.perwhat, x.freq, x.hour, x.minute, x.remark);
            }
            buttonOk = new Button();
            buttonOk.Dock = DockStyle.Bottom;
            buttonOk.Text = "确定";
            buttonOk.Click += buttonOk_Click;
            Controls.Add(gridTimers);
            Controls.Add(buttonOk);
            ClientSize = new Size(520, 240);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "更多定时提醒";
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            clockInfos.Clear();
            foreach (DataGridViewRow row in gridTimers.Rows)
            {
                // The blank entry row at the bottom of the grid is not a timer, so it is skipped.
                if (row.IsNewRow)
                {
                    continue;
                }
                // Cells are read by position, and Convert turns an empty cell into false or 0. The
                // done field is never set here, so every saved timer starts with done false.
                ClockInfo x = new ClockInfo();
                x.enabled = Convert.ToBoolean(row.Cells[0].Value);
                x.perwhat = Convert.ToString(row.Cells[1].Value);
                x.freq = Convert.ToString(row.Cells[2].Value);
                x.hour = Convert.ToInt32(row.Cells[3].Value);
                x.minute = Convert.ToInt32(row.Cells[4].Value);
                x.remark = Convert.ToString(row.Cells[5].Value);
                clockInfos.Add(x);
            }
            Close();
        }
    }
}
