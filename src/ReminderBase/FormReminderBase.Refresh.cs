/*
 * Manual and timed refresh of the reminder grid. OnRefreshRequested clears mkt, validates inputs,
 * then calls either BuildReminderReport or RefreshPrices. RefreshPrices walks the rows twice. The
 * first pass writes the results mkt returns for each row into matching columns and colours the row
 * by its percentage change. The second pass runs ProcessReminderRow on rows that have results and
 * collects rows without one for NotifyUser. The remaining helpers test price cells and keep
 * per-row state in cell Tags, which the range logic reads back on the next refresh.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ReminderBase
{
    public partial class FormReminderBase : Form
    {
        /// <summary>
        /// With a null sender the button is left as it is. Otherwise it is disabled while the
        /// refresh runs and re-enabled when the chosen path returns. ReadMarketOneByOne picks
        /// BuildReminderReport instead of RefreshPrices.
        /// </summary>
        private void OnRefreshRequested(object sender, EventArgs e)
        {
            mkt.Clear();
            if (!ValidateCarrierInputs())
            {
                return;
            }
            if (sender != null)
            {
                RefreshButton.Enabled = false;
            }
            if (ReadMarketOneByOne)
            {
                BuildReminderReport();
            }
            else
            {
                RefreshPrices();
            }
            if (sender != null)
            {
                RefreshButton.Enabled = true;
            }
        }
        /// <summary>
        /// Result keys that name no grid column are ignored. The change cell is then parsed after
        /// one character is dropped from its end when the text contains %, so it must hold a number
        /// after the update. Every cell from column 0 through the change column turns red for a
        /// positive change, green for a negative one and black for zero; for example -1.25% is
        /// green.
        /// </summary>
        void FormatRow(DataGridViewRow row,Dictionary<string, string> dict) {
            foreach (KeyValuePair<string, string> k in dict)
            {
                if (row.DataGridView.Columns[k.Key] != null)
                {
                    row.Cells[k.Key].Value = k.Value;
                }

            }
            string changeText = row.Cells[StringResources.StringLookup.IM0WoZKgfo(422)].Value.ToString();
            if (changeText.Contains("%"))
            {
                changeText = changeText.Substring(0, changeText.Length - ("%").Length);
            }
            decimal changePercent = decimal.Parse(changeText);
            Color cl;
            if (changePercent > 0m)
            {
                cl = Color.Red;
            }
            else if (changePercent < 0m)
            {
                cl = Color.Green;
            }
            else { cl = Color.Black; }
            for (int i = 0; i <= row.Cells[StringResources.StringLookup.IM0WoZKgfo(422)].ColumnIndex; i++)
            {
                row.Cells[i].Style.ForeColor = cl;
            }
        }
        void RefreshPrices()
        {
            // With auto-refresh on, the interval in seconds is passed to ThreadReadFromWeb; a
            // manual refresh passes 0.
            decimal ReadThreadSleep = intervalUpDown.Value;
            if (!enabledCheckBox.Checked)
            {
                ReadThreadSleep = 0m;
            }
            mkt.ThreadReadFromWeb(ReadThreadSleep);
            // The enumerator from GetItemEnumerator is walked by hand and disposed in finally when
            // it implements IDisposable, the same cleanup foreach performs.
            IEnumerator it = (IEnumerator)GetItemEnumerator(ReminderGrid.Rows);
            try
            {
                while (it.MoveNext())
                {
                    DataGridViewRow item = (DataGridViewRow)it.Current;
                    String stockCodes = mkt.GetCombineCode(item);
                    Dictionary<string, string> dict = mkt.GetResult(stockCodes);
                    if (dict == null || dict.Count == 0)
                    {
                        continue;
                    }
                    FormatRow(item, dict);
                }
            }
            finally
            {
                IDisposable disposable = it as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            // DoEvents lets the grid repaint the new values before the reminder pass runs.
            Application.DoEvents();

            String failedRows = "";
            it = (IEnumerator)GetItemEnumerator(ReminderGrid.Rows);
            try
            {
                while (it.MoveNext())
                {
                    DataGridViewRow item = (DataGridViewRow)it.Current;
                    // Rows with nothing in the cell under key 352 are skipped, so blank rows are
                    // neither processed nor reported.
                    if (!CellHasValue(item.Cells[StringResources.StringLookup.IM0WoZKgfo(352)]))
                    {
                        continue;
                    }
                    String thisStockCode = mkt.GetCombineCode(item);
                    Dictionary<string, string> dict = mkt.GetResult(thisStockCode);
                    if (dict == null || dict.Count == 0)
                    {
                        // Each row without a result adds its 1-based row number and its combined
                        // code to the report between fixed texts, so row index 4 is reported as 5.
                        failedRows = string.Concat(new string[] {
                            failedRows,
                            StringResources.StringLookup.IM0WoZKgfo(5440),
                            (item.Index + 1).ToString(),
                            StringResources.StringLookup.IM0WoZKgfo(5446),
                            thisStockCode,
                            StringResources.StringLookup.IM0WoZKgfo(2862) });
                        continue;
                    }
                    ProcessReminderRow(item);
                }
            }
            finally
            {
                IDisposable disposable = it as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            Application.DoEvents();
            NotifyUser(failedRows);
        }
        void NotifyUser(string msg) {
            // Silent when nothing failed or when reporting is turned off; RefreshControls unticks
            // that box whenever auto-refresh is on.
            if (msg.Length <= 0)
            {
                return;
            }
            if (!ReportUnknownCodesCheckBox.Checked)
            {
                return;
            }
            MessageBox.Show(StringResources.StringLookup.IM0WoZKgfo(5462) + msg
                + StringResources.StringLookup.IM0WoZKgfo(5488)
                + StringResources.StringLookup.IM0WoZKgfo(5514)
                + StringResources.StringLookup.IM0WoZKgfo(5540)
                + StringResources.StringLookup.IM0WoZKgfo(5578)
                + StringResources.StringLookup.IM0WoZKgfo(5624));
        }
        /// <summary>
        /// True only when the current-value cell converts to a number above 0.1: 0.1 and 0 give
        /// false, 0.11 gives true. Starting at 0.1 makes a null or non-numeric cell fall into the
        /// first false branch. The later null check and second conversion reach the same answer.
        /// </summary>
        protected bool ValidCurPrice(DataGridViewRow row) {
            decimal curprice = 0.1m;
            try
            {
                curprice = Convert.ToDecimal(row.Cells[StringResources.StringLookup.IM0WoZKgfo(386)].Value.ToString());
            }
            catch { }
            if (curprice <= 0.1m)
            {
                return false;
            }
            if (row.Cells[StringResources.StringLookup.IM0WoZKgfo(386)].Value == null)
            {
                return false;
            }
            string curpricejin = row.Cells[StringResources.StringLookup.IM0WoZKgfo(386)].Value.ToString();
            try
            {
                if (Convert.ToDecimal(curpricejin) > 0.1m)
                {
                    return true;
                }
            }
            catch { return false; }            
            return false;
        }
        /// <summary>
        /// Needs both the current value and the cell under key 478 to exceed 0.1. For the second
        /// cell, text containing % loses its last character before conversion, so 5% counts as 5. A
        /// null or non-numeric value gives false.
        /// </summary>
        bool HasPositivePrice(DataGridViewRow row)
        {

            decimal curprice = 0.1m;
            try
            {
                
                curprice = Convert.ToDecimal(row.Cells[StringResources.StringLookup.IM0WoZKgfo(386)].Value.ToString());
            }
            catch { }
            if (curprice <= 0.1m)
            {
                return false;
            }
            string curpricemax;
            try
            {
                if (row.Cells[StringResources.StringLookup.IM0WoZKgfo(478)].Value == null)
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            curpricemax = row.Cells[StringResources.StringLookup.IM0WoZKgfo(478)].Value.ToString();
            if (curpricemax.Contains("%"))
            {
                curpricemax = curpricemax.Substring(0, curpricemax.Length - 1);
            }
            try {
                if (Convert.ToDecimal(curpricemax) > 0.1m)
                {
                    return true;
                }
            }
            catch {
                return false;
            }
            return false;
        }
        /// <summary>
        /// The kind is kept in the Tag of the key-478 cell and shown by colouring the key-88 cell
        /// red for any kind other than None.
        /// </summary>
        void UpdateRowKind(DataGridViewRow row, ReminderKind kind)
        {
            row.Cells[StringResources.StringLookup.IM0WoZKgfo(478)].Tag = kind;
            if (kind != ReminderKind.None)
            {
                row.Cells[StringResources.StringLookup.IM0WoZKgfo(88)].Style.ForeColor = Color.Red;
            }
            else
            {
                row.Cells[StringResources.StringLookup.IM0WoZKgfo(88)].Style.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// This Tag is the state BuildReminderMessage reads back on its next call. Upper states
        /// paint the cell it parses as the upper limit red, and lower states paint the lower-limit
        /// cell green. Any other status resets both cells to black.
        /// </summary>
        void UpdateRowStatus(DataGridViewRow row, AlertStatus status)
        {
            row.Cells[StringResources.StringLookup.IM0WoZKgfo(386)].Tag = status;
            if (status == AlertStatus.AboveUpperRange || status == AlertStatus.AtUpperLimit)
            {
                row.Cells[StringResources.StringLookup.IM0WoZKgfo(60)].Style.ForeColor = Color.Red;
                row.Cells[StringResources.StringLookup.IM0WoZKgfo(34)].Style.ForeColor = Color.Black;
            }
            else if (status == AlertStatus.AtLowerLimit || status == AlertStatus.BelowLowerRange)
            {
                row.Cells[StringResources.StringLookup.IM0WoZKgfo(60)].Style.ForeColor = Color.Black;
                row.Cells[StringResources.StringLookup.IM0WoZKgfo(34)].Style.ForeColor = Color.Green;
            }
            else
            {
                row.Cells[StringResources.StringLookup.IM0WoZKgfo(60)].Style.ForeColor = Color.Black;
                row.Cells[StringResources.StringLookup.IM0WoZKgfo(34)].Style.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// ReadReminderText decides whether there is anything to say, and an empty result passes
        /// straight through, so SendRowReminder sends nothing. Otherwise the message joins, in
        /// order: the key-352 and key-12 cells, a fixed text, the key-478 cell, the reminder text,
        /// the fixed text under key 5716, and the key-558 cell.
        /// </summary>
        string BuildReminderText(DataGridViewRow row)
        {
            string text = ReadReminderText(row);
            if (text.Length <= 0)
            {
                return text;
            }
            text = string.Concat(new string[] {
                row.Cells[StringResources.StringLookup.IM0WoZKgfo(352)].Value.ToString(),
                row.Cells[StringResources.StringLookup.IM0WoZKgfo(12)].Value.ToString(),
                StringResources.StringLookup.IM0WoZKgfo(5708),
                row.Cells[StringResources.StringLookup.IM0WoZKgfo(478)].Value.ToString(),
                text,
                StringResources.StringLookup.IM0WoZKgfo(5716),
                row.Cells[StringResources.StringLookup.IM0WoZKgfo(558)].Value.ToString() });
            if (row.Cells[StringResources.StringLookup.IM0WoZKgfo(120)].Value == null)
            {
                return text;
            }
            // When the key-120 cell holds a value, every occurrence of the 5716 text in the whole
            // message is replaced by it, not only the one inserted above.
            text = text.Replace(StringResources.StringLookup.IM0WoZKgfo(5716), row.Cells[StringResources.StringLookup.IM0WoZKgfo(120)].Value.ToString());
            return text;
        }
    }
}
