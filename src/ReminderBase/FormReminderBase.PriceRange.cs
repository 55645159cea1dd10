/*
 * Price-range alerting for one grid row. BuildReminderMessage runs a small state machine: the
 * row's last AlertStatus lives in the Tag of the current-value cell, written through
 * UpdateRowStatus. Each call compares the new value with an upper and a lower limit, each widened
 * into a band by the ratio percentage, and returns text only when the status changes.
 * ProcessReminderRow is the per-row step RefreshPrices calls. It stops early when the value equals
 * the computed previous close, runs CheckPriceReminder on a valid current value, and then sends
 * any row reminder text through SendReminder.
 */
namespace ReminderBase
{
    public partial class FormReminderBase : System.Windows.Forms.Form
    {
        /// <summary>
        /// A row with no stored status starts as Normal, and UpdateRowStatus also recolours the
        /// limit cells. An empty return means there was no transition and nothing to report.
        /// </summary>
        private string BuildReminderMessage(System.Windows.Forms.DataGridViewRow e)
        {
            string reminder = "";
            if (e.Cells[StringResources.StringLookup.GetString(386)].Tag == null)
            {
                UpdateRowStatus(e, AlertStatus.Normal);
            }
            AlertStatus status = (AlertStatus)e.Cells[StringResources.StringLookup.GetString(386)].Tag;
            // numericUpDownRangeRatio is a percentage, so 5 becomes 0.05. With an upper limit of
            // 10 its band runs from 9.5 to 10.5, and with a lower limit of 5 from 4.75 to 5.25. At
            // ratio 0 each band collapses onto its limit. The examples below use these numbers.
            decimal ratio = numericUpDownRangeRatio.Value * 0.01m;
            decimal maxReminderValue = 0.0m, maxRangeTop = 0.0m, maxRangeBottom = 0.0m;
            decimal minReminderVaule = 0.0m, minRangeTop = 0.0m, minRangeBottom = 0.0m;

            try
            {
                maxReminderValue = decimal.Parse(
                    e.Cells[StringResources.StringLookup.GetString(60)].Value.ToString());
                maxRangeTop = (1m + ratio) * maxReminderValue;
                maxRangeBottom = (1m - ratio) * maxReminderValue;
            }
            catch
            {
                // An upper limit that is empty or not a number becomes decimal.MaxValue. The > and
                // == tests against it then pass only for decimal.MaxValue itself, which turns the
                // upper side off in practice.
                maxReminderValue = decimal.MaxValue;
                maxRangeTop = decimal.MaxValue;
                maxRangeBottom = decimal.MaxValue;
            }

            try
            {
                minReminderVaule = decimal.Parse(e.Cells[StringResources.StringLookup.GetString(34)].Value.ToString());
                minRangeTop = (1m + ratio) * minReminderVaule;
                minRangeBottom = (1m - ratio) * minReminderVaule;
            }
            catch
            {
                // Likewise a missing lower limit becomes decimal.MinValue, so the < tests against
                // it never pass and == passes only for decimal.MinValue.
                minReminderVaule = decimal.MinValue;
                minRangeTop = decimal.MinValue;
                minRangeBottom = decimal.MinValue;
            }

            // The current value is parsed without a catch, so a non-numeric cell throws out of
            // this method after the status has already been initialised.
            decimal currentValue = decimal.Parse(
                e.Cells[StringResources.StringLookup.GetString(386)].Value.ToString());

            // From AboveUpperRange the value is watched only on its way down; staying above the
            // limit is silent. Tests run in order and the first match wins: 9.8 moves to
            // AtUpperLimit, 9.4 to Normal, and anything below 4.75 jumps straight to
            // BelowLowerRange.
            if (status == AlertStatus.AboveUpperRange)
            {
                if (currentValue < minRangeBottom)
                {
                    reminder = StringResources.StringLookup.GetString(5752);
                    // The extra text under key 5770 is appended only when the ratio is above zero,
                    // that is, only when the band has width.
                    if (ratio > 0m)
                    {
                        reminder += StringResources.StringLookup.GetString(5770);
                    }
                    UpdateRowStatus(e, AlertStatus.BelowLowerRange);
                }
                else if (currentValue < minReminderVaule)
                {
                    reminder = StringResources.StringLookup.GetString(5778);
                    UpdateRowStatus(e, AlertStatus.AtLowerLimit);
                }
                else if (currentValue == minReminderVaule)
                {
                    reminder = StringResources.StringLookup.GetString(5796);
                    UpdateRowStatus(e, AlertStatus.AtLowerLimit);
                }
                else if (currentValue < maxRangeBottom)
                {
                    reminder = StringResources.StringLookup.GetString(5814);
                    UpdateRowStatus(e, AlertStatus.Normal);
                }
                else if (currentValue < maxReminderValue)
                {
                    reminder = StringResources.StringLookup.GetString(5830);
                    UpdateRowStatus(e, AlertStatus.AtUpperLimit);
                }
                else if (currentValue == maxReminderValue)
                {
                    reminder = StringResources.StringLookup.GetString(5848);
                    UpdateRowStatus(e, AlertStatus.AtUpperLimit);
                }
            }
            else if (status == AlertStatus.AtUpperLimit)
            {
                // AtUpperLimit stays silent while the value stays within the upper band, 9.5 to
                // 10.5. Rising past 10.5 alerts AboveUpperRange. Falling below 9.5 returns to
                // Normal, or to a lower state once the value reaches the lower limit.
                if (currentValue > maxRangeTop)
                {
                    reminder = StringResources.StringLookup.GetString(5866);
                    if (ratio > 0m)
                    {
                        reminder += StringResources.StringLookup.GetString(5770);
                    }
                    UpdateRowStatus(e, AlertStatus.AboveUpperRange);
                }
                else if (currentValue < minRangeBottom)
                {
                    reminder = StringResources.StringLookup.GetString(5752);
                    if (ratio > 0m)
                    {
                        reminder += StringResources.StringLookup.GetString(5770);
                    }
                    UpdateRowStatus(e, AlertStatus.BelowLowerRange);
                }
                else if (currentValue < minReminderVaule)
                {
                    reminder = StringResources.StringLookup.GetString(5778);
                    UpdateRowStatus(e, AlertStatus.AtLowerLimit);
                }
                else if (currentValue == minReminderVaule)
                {
                    reminder = StringResources.StringLookup.GetString(5796);
                    UpdateRowStatus(e, AlertStatus.AtLowerLimit);
                }
                else if (currentValue < maxRangeBottom)
                {
                    reminder = StringResources.StringLookup.GetString(5814);
                    UpdateRowStatus(e, AlertStatus.Normal);
                }
            }
            else if (status == AlertStatus.Normal)
            {
                // From Normal, reaching the upper limit (10 or 10.2) alerts AtUpperLimit once, and
                // passing the band top (10.6) alerts AboveUpperRange; the lower side mirrors this.
                // Values strictly between the two limits keep Normal silently. The upper tests run
                // first, so with overlapping limits the upper alert wins.
                if (currentValue > maxRangeTop)
                {
                    reminder = StringResources.StringLookup.GetString(5866);
                    if (ratio > 0m)
                    {
                        reminder += StringResources.StringLookup.GetString(5770);
                    }
                    UpdateRowStatus(e, AlertStatus.AboveUpperRange);
                }
                else if (currentValue > maxReminderValue)
                {
                    reminder = StringResources.StringLookup.GetString(5884);
                    UpdateRowStatus(e, AlertStatus.AtUpperLimit);
                }
                else if (currentValue == maxReminderValue)
                {
                    reminder = StringResources.StringLookup.GetString(5848);
                    UpdateRowStatus(e, AlertStatus.AtUpperLimit);
                }
                else if (currentValue < minRangeBottom)
                {
                    reminder = StringResources.StringLookup.GetString(5752);
                    if (ratio > 0m)
                    {
                        reminder += StringResources.StringLookup.GetString(5770);
                    }
                    UpdateRowStatus(e, AlertStatus.BelowLowerRange);
                }
                else if (currentValue < minReminderVaule)
                {
                    reminder = StringResources.StringLookup.GetString(5778);
                    UpdateRowStatus(e, AlertStatus.AtLowerLimit);
                }
                else if (currentValue == minReminderVaule)
                {
                    reminder = StringResources.StringLookup.GetString(5796);
                    UpdateRowStatus(e, AlertStatus.AtLowerLimit);
                }
            }
            else if (status == AlertStatus.AtLowerLimit)
            {
                // AtLowerLimit mirrors AtUpperLimit. It returns to Normal only above the lower
                // band's top (5.25), falls to BelowLowerRange below its bottom (4.75), and stays
                // silent between them. Reaching the upper limit still alerts.
                if (currentValue > maxRangeTop)
                {
                    reminder = StringResources.StringLookup.GetString(5866);
                    if (ratio > 0m)
                    {
                        reminder += StringResources.StringLookup.GetString(5770);
                    }
                    UpdateRowStatus(e, AlertStatus.AboveUpperRange);
                }
                else if (currentValue > maxReminderValue)
                {
                    reminder = StringResources.StringLookup.GetString(5884);
                    UpdateRowStatus(e, AlertStatus.AtUpperLimit);
                }
                else if (currentValue == maxReminderValue)
                {
                    reminder = StringResources.StringLookup.GetString(5848);
                    UpdateRowStatus(e, AlertStatus.AtUpperLimit);
                }
                else if (currentValue > minRangeTop)
                {
                    reminder = StringResources.StringLookup.GetString(5814);
                    UpdateRowStatus(e, AlertStatus.Normal);
                }
                else if (currentValue < minRangeBottom)
                {
                    reminder = StringResources.StringLookup.GetString(5752);
                    if (ratio > 0m)
                    {
                        reminder += StringResources.StringLookup.GetString(5770);
                    }
                    UpdateRowStatus(e, AlertStatus.BelowLowerRange);
                }
            }
            else
            {
                // Reached for BelowLowerRange or any other status. It stays silent while the value
                // is below the lower limit. A value from 5 up to 5.25 moves to AtLowerLimit, above
                // 5.25 to Normal, and the upper tests still apply.
                if (currentValue > maxRangeTop)
                {
                    reminder = StringResources.StringLookup.GetString(5866);
                    if (ratio > 0m)
                    {
                        reminder += StringResources.StringLookup.GetString(5770);
                    }
                    UpdateRowStatus(e, AlertStatus.AboveUpperRange);
                }
                else if (currentValue > maxReminderValue)
                {
                    reminder = StringResources.StringLookup.GetString(5884);
                    UpdateRowStatus(e, AlertStatus.AtUpperLimit);
                }
                else if (currentValue == maxReminderValue)
                {
                    reminder = StringResources.StringLookup.GetString(5848);
                    UpdateRowStatus(e, AlertStatus.AtUpperLimit);
                }
                else if (currentValue > minRangeTop)
                {
                    reminder = StringResources.StringLookup.GetString(5814);
                    UpdateRowStatus(e, AlertStatus.Normal);
                }
                else if (currentValue > minReminderVaule)
                {
                    reminder = StringResources.StringLookup.GetString(5902);
                    UpdateRowStatus(e, AlertStatus.AtLowerLimit);
                }
                else if (currentValue == minReminderVaule)
                {
                    reminder = StringResources.StringLookup.GetString(5796);
                    UpdateRowStatus(e, AlertStatus.AtLowerLimit);
                }
            }
            return reminder;
        }

        /// <summary>
        /// True when the current value equals the previous close derived from it. That holds
        /// exactly when the change cell parses to zero, and also when the current value is 0. In
        /// that case an info message is shown and ProcessReminderRow stops before any alert check.
        /// </summary>
        private bool IsPriceUnchanged(System.Windows.Forms.DataGridViewRow e)
        {
            if (decimal.Parse(e.Cells[StringResources.StringLookup.GetString(386)].Value.ToString()) ==
                GetPreviousClose(e))
            {
                ShowReminderInfo("当前价与昨收价相等!");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Recovers the previous close from the current value and the percentage change: a current
        /// value of 11 with a change of 10% gives 11 / 1.1 = 10. Only % signs are stripped, so any
        /// other text in the change cell makes decimal.Parse throw.
        /// </summary>
        private decimal GetPreviousClose(System.Windows.Forms.DataGridViewRow e)
        {
            string change = e.Cells[StringResources.StringLookup.GetString(422)].Value.ToString().Replace("%", "");
            return decimal.Parse(e.Cells[StringResources.StringLookup.GetString(386)].Value.ToString()) /
                (1m + decimal.Parse(change) / 100m);
        }

        /// <summary>
        /// All info messages share one fixed title, and messageForm is shown after each one is
        /// added.
        /// </summary>
        private void ShowReminderInfo(string info)
        {
            messageForm.AddMsg("关注程度提示", info);
            messageForm.Show();
        }

        private void ProcessReminderRow(
            System.Windows.Forms.DataGridViewRow e)
        {
            // Order matters: the unchanged check returns before either reminder runs.
            // CheckPriceReminder needs a current value above 0.1 (ValidCurPrice). SendRowReminder
            // runs whether or not that test passed and applies its own HasPositivePrice test.
            if (IsPriceUnchanged(e))
            {
                return;
            }
            if (ValidCurPrice(e))
            {
                // 价格提醒
                CheckPriceReminder(e);
            }
            SendRowReminder(e);
        }

        private void SendRowReminder(
            System.Windows.Forms.DataGridViewRow e)
        {
            // Nothing is sent unless both the current value and the cell that HasPositivePrice
            // checks exceed 0.1. BuildReminderText returns an empty string when there is no
            // reminder text, which also sends nothing.
            if (!HasPositivePrice(e))
            {
                return;
            }
            string ins = BuildReminderText(e);
            if (ins.Length > 0)
            {
                SendReminder(ins);
            }
        }
    }
}
