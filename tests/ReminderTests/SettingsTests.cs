/*
 * Checks settings that outlast a restart and timers driven by the clock. Values saved by
 * Programs.Close are expected back on a start with keepSettings. A broken settings file is moved
 * aside under a _*_text_136 name. Timers set to the current hour and minute must fire once, and
 * the timer tests first wait out the end of a minute so that minute stays current while the form
 * runs. The last tests cover the agreement dialog and moving grid rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ReminderBase;
using Xunit;

namespace ReminderTests
{
    public class SettingsTests
    {
        [Fact]
        public void RowsTimersAndBoxesComeBackAfterARestart()
        {
            var form = Programs.StartA();
            // Row GX1 fills every threshold column and the memo, while GX2 has only its code, so
            // both a full row and a sparse row go through saving.
            Ui.AddRow(form, "GX1", "text_34", "9.5", "text_60", "12", "text_88", "11", "text_120", "memo one");
            Ui.AddRow(form, "GX2");
            form.numericUpDownRangeRatio.Value = 2.5m;
            Ui.Get<CheckBox>(form, "ClockEnabledCheckBox").Checked = true;
            Ui.Get<NumericUpDown>(form, "ClockHourNumeric").Value = 9;
            Ui.Get<NumericUpDown>(form, "intervalUpDown").Value = 30;
            Ui.Get<ComboBox>(form, "PrimaryCarrierComboBox").SelectedIndex = 1;
            // The password holds a comma, the separator in the settings lines these tests read, to
            // check that it comes back whole.
            Ui.Get<TextBox>(form, "PrimaryPasswordTextBox").Text = "pa,ss";
            // A timer added straight to ClockInfos, without the timer editor, must also be written
            // by Close.
            Ui.Get<System.Collections.Generic.List<ClockInfo>>(form, "ClockInfos").Add(
                new ClockInfo { enabled = true, perwhat = "text_4692", freq = "w3", hour = 8, minute = 5, remark = "weekly" });
            Programs.Close(form);

            // The second start passes keepSettings: true, and every assertion below expects the
            // values set before Close.
            form = Programs.StartA(keepSettings: true);

            DataGridView grid = Ui.Grid(form);
            // Two rows were added here and three are counted, while a start with defaults counts
            // one in the next test, so the count includes one row beyond the saved ones.
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal(new object[] { "GX1", "9.5", "12", "11", "memo one" },
                new[] { "text_352", "text_34", "text_60", "text_88", "text_120" }.Select(c => grid.Rows[0].Cells[c].Value));
            Assert.Equal("GX2", grid.Rows[1].Cells["text_352"].Value);
            Assert.Equal(2.5m, form.numericUpDownRangeRatio.Value);
            Assert.True(Ui.Get<CheckBox>(form, "ClockEnabledCheckBox").Checked);
            // PlaySoundCheckBox is expected to be enabled after the restart, together with the
            // restored clock box.
            Assert.True(Ui.Get<CheckBox>(form, "PlaySoundCheckBox").Enabled);
            Assert.Equal(9, Ui.Get<NumericUpDown>(form, "ClockHourNumeric").Value);
            Assert.Equal(30, Ui.Get<NumericUpDown>(form, "intervalUpDown").Value);
            Assert.Equal(1, Ui.Get<ComboBox>(form, "PrimaryCarrierComboBox").SelectedIndex);
            Assert.Equal("pa,ss", Ui.Get<TextBox>(form, "PrimaryPasswordTextBox").Text);
            ClockInfo timer = Ui.Get<System.Collections.Generic.List<ClockInfo>>(form, "ClockInfos").Single();
            // One tuple comparison checks five timer fields at once; enabled is not part of it.
            Assert.Equal(("text_4692", "w3", 8, 5, "weekly"), (timer.perwhat, timer.freq, timer.hour, timer.minute, timer.remark));
            Programs.Close(form);
        }

        [Fact]
        public void AnUnreadableSettingsFileIsSetAsideAndTheProgramStartsWithDefaults()
        {
            // The header line is followed by a line that cannot be read as settings. Any earlier
            // aside files are deleted first, so Single below finds only the one made by this
            // start.
            File.WriteAllText(Programs.SettingsA, "#[base]\nnot,a,size\n");
            foreach (string old in Directory.GetFiles(".", "_*_text_136")) File.Delete(old);

            var form = Programs.StartA(keepSettings: true);

            string aside = Directory.GetFiles(".", "_*_text_136").Single();
            // The aside file keeps the bad content unchanged, and the form still opens with only
            // the one default grid row and is visible.
            Assert.Equal("#[base]\nnot,a,size\n", File.ReadAllText(aside));
            File.Delete(aside);
            Assert.Equal(1, Ui.Grid(form).Rows.Count);
            Assert.True(form.Visible);
            Programs.Close(form);
        }

        /// <summary>
        /// Loops on Ui.Pump(500) while the clock is past second 50, so callers get at least ten
        /// seconds before the minute turns. The timers they set to this hour and minute would no
        /// longer match once it turns.
        /// </summary>
        static DateTime AwayFromTheMinutesEnd()
        {
            while (DateTime.Now.Second > 50) Ui.Pump(500);
            return DateTime.Now;
        }

        [Fact]
        public void TheDailyTimerSendsItsTextOnceInItsMinute()
        {
            DateTime now = AwayFromTheMinutesEnd();
            var form = Programs.StartA();
            Ui.Get<NumericUpDown>(form, "ClockHourNumeric").Value = now.Hour;
            Ui.Get<NumericUpDown>(form, "ClockMinuteNumeric").Value = now.Minute;
            Ui.Get<TextBox>(form, "ClockRemarkTextBox").Text = "clock";

            Ui.Get<CheckBox>(form, "ClockEnabledCheckBox").Checked = true;
            // Ticking the enabled box after the hour, minute and remark are set, then
            // Ui.Pump(2500), must give exactly one message: the remark followed by the hour and
            // minute.
            Ui.Pump(2500);

            Assert.Equal(1, Ui.Count(Ui.Messages(form), "clocktext_6712" + now.Hour + "text_6718" + now.Minute + "text_6724"));
            Programs.Close(form);
        }

        [Fact]
        public void EachTimerKindFiresOnceInItsMinuteAndNotOnOtherDays()
        {
            DateTime now = AwayFromTheMinutesEnd();
            // DayOfWeek counts Sunday as 0, so Sunday is mapped to 7 to fit a 1 to 7 week.
            // otherWeekday is the raw number plus one: Sunday gives 7 and 1, Saturday gives 6 and
            // 7, so the two never match.
            string weekday = ((int)now.DayOfWeek == 0 ? 7 : (int)now.DayOfWeek).ToString();
            string otherWeekday = ((int)now.DayOfWeek + 1).ToString();
            var form = Programs.StartA();

            // The editor opened by MoreTimersButton is filled inside the callback and closed with
            // buttonOk, which must carry all seven rows into ClockInfos.
            Ui.Answering(() => Ui.Click(form, "MoreTimersButton"), editor =>
            {
                DataGridView timers = Ui.Get<DataGridView>(editor, "gridTimers");
                timers.Rows.Add(true, "text_4684", "", now.Hour, now.Minute, "daily");
                timers.Rows.Add(true, "text_4692", "w" + weekday, now.Hour, now.Minute, "weekly");
                timers.Rows.Add(true, "每月", now.Day + "d", now.Hour, now.Minute, "monthly");
                // At minute 59 this wraps to minute 0 of the same hour, which has already passed,
                // so the timer still must not fire.
                timers.Rows.Add(true, "text_4684", "", now.Hour, (now.Minute + 1) % 60, "nextminute");
                timers.Rows.Add(true, "text_4692", "w" + otherWeekday, now.Hour, now.Minute, "otherweekday");
                // now.Day % 28 + 1 always differs from today and stays within 1 to 28: day 5 gives
                // 6, day 28 gives 1, and day 31 gives 4.
                timers.Rows.Add(true, "每月", (now.Day % 28 + 1) + "d", now.Hour, now.Minute, "otherday");
                timers.Rows.Add(false, "text_4684", "", now.Hour, now.Minute, "disabled");
                Ui.Click(editor, "buttonOk");
            });
            Ui.Pump(1000);

            Assert.Equal(7, Ui.Get<System.Collections.Generic.List<ClockInfo>>(form, "ClockInfos").Count);
            string messages = Ui.Messages(form);
            foreach (string fired in new[] { "daily", "weekly", "monthly" })
                Assert.Equal(1, Ui.Count(messages, fired + "text_6712"));
            foreach (string silent in new[] { "nextminute", "otherweekday", "otherday", "disabled" })
                Assert.DoesNotContain(silent, messages);
            Programs.Close(form);
        }

        [Fact]
        public void TheAgreementRefusedWarnsAndAgreedWithNotAgainIsNotAskedAgain()
        {
            // Refusing with button2 leaves agree false and raises text_1982 and then text_1350, in
            // that order.
            var dialog = new FormAgreementWithdraw();
            var boxes = Ui.Answering(() => dialog.ShowDialog(), refuse => Ui.Click(refuse, "button2"));
            Assert.False(dialog.agree);
            Assert.Equal(new[] { "text_1982", "text_1350" }, boxes);

            // After one start and close through Programs, a new FormPearl must show without
            // raising any box.
            Programs.Close(Programs.StartA());
            var form = new drariMex.FormPearl();
            Assert.Empty(Ui.Answering(() => form.Show()));
            Programs.Close(form);
        }

        [Fact]
        public void ARowMovesUpAndDown()
        {
            var form = Programs.StartA();
            foreach (string code in new[] { "A", "B", "C" }) Ui.AddRow(form, code);
            DataGridView grid = Ui.Grid(form);
            string Codes() => string.Concat(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));

            // Row 1 holds B, and the current cell follows the moved row. Moving up gives BAC; two
            // moves down from the top then give ABC and ACB.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Ui.Click(form, "MoveUpButton");
            Assert.Equal("BAC", Codes());
            Ui.Click(form, "MoveDownButton");
            Ui.Click(form, "MoveDownButton");
            Assert.Equal("ACB", Codes());
            Programs.Close(form);
        }
    }
}
