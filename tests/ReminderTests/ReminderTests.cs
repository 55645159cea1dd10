/*
 * Drives the reminder form from Programs.StartA. In most tests a quote goes to Market.Serve, rows
 * of thresholds are added, the form is refreshed, and the collected message text, cell colours or
 * boxes raised are checked. The quote is always served before the refresh whose output is checked,
 * because each price change is a separate step. Every test ends with Programs.Close on the form it
 * opened.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ReminderTests
{
    public class ReminderTests
    {
        /// <summary>
        /// Every quote from this helper is for GX1 with a third field of 1.00%. The 0.00% case in
        /// APriceEqualToThePreviousCloseIsShownAndCheckedNoFurther stops the threshold reminder, so
        /// a fixed non-zero value keeps that path out of the other tests.
        /// </summary>
        static string Quote(string price) => Market.Quote("GX1", price, "1.00%");

        [Fact]
        public void CrossingTheThresholdsGivesOneReminderEach()
        {
            Market.Serve(Quote("30.20"));
            var form = Programs.StartA();
            // The row sets the text_60 threshold to 25 and a text_120 memo, and the memo reappears
            // as the last line of each reminder asserted below.
            var row = Ui.AddRow(form, "GX1", "text_60", "25", "text_120", "memo1");

            // Both refreshes see 30.20, above 25, yet exactly one text_5866 is expected, so
            // staying above the threshold does not repeat the reminder.
            Ui.Refresh(form);
            Ui.Refresh(form);
            string messages = Ui.Messages(form);
            Assert.Equal(1, Ui.Count(messages, "text_5866"));
            Assert.Contains("GX1NGX1\r\n买: 30.20text_5866\r\nS30.20\r\nmemo1", messages);
            // Without a range ratio only the threshold marker appears; text_5770 is expected only
            // in the range-ratio test below.
            Assert.DoesNotContain("text_5770", messages);
            Assert.Equal(Color.Red, row.Cells["text_60"].Style.ForeColor);

            // Dropping to 20.00 goes back under 25, so the newest message ends with text_5814 and
            // the red colour is cleared, marking only a threshold crossed at the current price.
            Market.Serve(Quote("20.00"));
            Ui.Refresh(form);
            Assert.EndsWith("text_5814\r\nS20.00\r\nmemo1\r\n\r\n", Ui.Messages(form));
            Assert.Equal(Color.Black, row.Cells["text_60"].Style.ForeColor);

            // Editing text_34 while the form runs adds a second threshold at 15. The next refresh
            // at 10.00 is below it and must report text_5752 and colour that cell green.
            row.Cells["text_34"].Value = "15";
            Market.Serve(Quote("10.00"));
            Ui.Refresh(form);
            Assert.Contains("text_5752\r\n", Ui.Messages(form));
            Assert.Equal(Color.Green, row.Cells["text_34"].Style.ForeColor);
            Programs.Close(form);
        }

        [Fact]
        public void WithARangeRatioTheLimitAndTheRangeAreTwoCrossings()
        {
            // With limits 15 and 25 and ratio 10, the prices are checked in turn. 26 is just above
            // 25 and gets text_5884. 28 gets text_5866 followed by text_5770. 13, under 15, gets
            // text_5752 followed by text_5770. So only the prices farther out than 26 add the
            // range marker.
            Market.Serve(Quote("26.00"));
            var form = Programs.StartA();
            form.numericUpDownRangeRatio.Value = 10;
            Ui.AddRow(form, "GX1", "text_34", "15", "text_60", "25");

            Ui.Refresh(form);
            Assert.Contains("text_5884\r\n", Ui.Messages(form));
            Market.Serve(Quote("28.00"));
            Ui.Refresh(form);
            Assert.Contains("text_5866text_5770\r\n", Ui.Messages(form));
            Market.Serve(Quote("13.00"));
            Ui.Refresh(form);
            Assert.Contains("text_5752text_5770\r\n", Ui.Messages(form));
            Programs.Close(form);
        }

        [Fact]
        public void ATargetUnderTheMarketValueRemindsOnceAndColoursItsCell()
        {
            // The fourth quote field, 13.10, is above the row's text_88 value of 13.00. Two
            // refreshes still give one text_5734, and the message shows 13.10 ahead of the 12.50
            // price.
            Market.Serve(Market.Quote("GX1", "12.50", "1.00%", "13.10"));
            var form = Programs.StartA();
            var row = Ui.AddRow(form, "GX1", "text_88", "13.00");

            Ui.Refresh(form);
            Ui.Refresh(form);
            Assert.Equal(1, Ui.Count(Ui.Messages(form), "text_5734"));
            Assert.Contains("GX1NGX1text_570813.10text_5734text_5716S12.50", Ui.Messages(form));
            Assert.Equal(Color.Red, row.Cells["text_88"].Style.ForeColor);

            // Once the fourth field falls to 12.90, below 13.00, the cell returns to black even
            // though the price itself stays at 12.50.
            Market.Serve(Market.Quote("GX1", "12.50", "1.00%", "12.90"));
            Ui.Refresh(form);
            Assert.Equal(Color.Black, row.Cells["text_88"].Style.ForeColor);
            Programs.Close(form);
        }

        [Fact]
        public void APriceEqualToThePreviousCloseIsShownAndCheckedNoFurther()
        {
            // The 0.00% field marks the price as equal to the previous close. The price of 30.20
            // is above the 25 threshold, yet no text_5866 is expected, so this case ends the
            // checks for the row.
            Market.Serve(Market.Quote("GX1", "30.20", "0.00%"));
            var form = Programs.StartA();
            Ui.AddRow(form, "GX1", "text_60", "25");

            Ui.Refresh(form);

            Assert.Contains("当前价与昨收价相等!", Ui.Messages(form));
            Assert.DoesNotContain("text_5866", Ui.Messages(form));
            Programs.Close(form);
        }

        [Fact]
        public void ALowThresholdAboveTheHighOneWarns()
        {
            var form = Programs.StartA();
            var row = Ui.AddRow(form, "GX1", "text_34", "12");

            // Setting text_60 to 10, below the existing text_34 of 12, must raise exactly one box,
            // text_5266, from the cell edit alone, with no refresh.
            var boxes = Ui.Answering(() => row.Cells["text_60"].Value = "10");

            Assert.Equal(new[] { "text_5266" }, boxes);
            Programs.Close(form);
        }

        [Fact]
        public void UnregisteredTheFourthReminderOpensThePurchaseLinkAndLaterOnesCarryTheStatusMessage()
        {
            var form = Programs.StartA();
            // Entering a cell number alone changes SecondaryStatusLabel to text_5324 before any
            // reminder is sent.
            Ui.Get<TextBox>(form, "PrimaryCellTextBox").Text = "13800000000";
            Assert.Equal("text_5324", Ui.Get<Label>(form, "SecondaryStatusLabel").Text);
            Ui.AddRow(form, "GX1", "text_60", "25");

            // Prices alternate between 30.00 and 20.00 around the 25 threshold, so each of the six
            // refreshes crosses it. The counts below fit this pattern: the first three refreshes
            // give full GX1NGX1 reminders, the fourth throws Win32Exception, and the fifth and
            // sixth each end in text_5176.
            for (int i = 1; i <= 6; i++)
            {
                Market.Serve(Quote(i % 2 == 1 ? "30.00" : "20.00"));
                // The refresh is built as an Action so that the fourth call can be passed to
                // Assert.Throws while the others run directly.
                Action refresh = () => Ui.Answering(() => Ui.Call(form, "OnRefreshRequested", null, null));
                if (i == 4)
                    Assert.Throws<Win32Exception>(refresh);
                else
                    refresh();
            }

            string messages = Ui.Messages(form);
            Assert.Equal(3, Ui.Count(messages, "GX1NGX1"));
            Assert.EndsWith("text_5176\r\n\r\n", messages);
            Assert.Equal(2, Ui.Count(messages, "text_5176"));
            Programs.Close(form);
        }

        [Fact]
        public void AMailboxReminderThatCannotBeSentIsReportedAndOpensTheMailboxHelp()
        {
            Market.Serve(Quote("30.20"));
            var form = Programs.StartA();
            // Carrier index 0 together with a cell number, a password and the enabled box set up a
            // mailbox reminder. The refresh is then expected to show a box starting with the
            // reminder text and to open a FormCellHelp.
            Ui.Get<ComboBox>(form, "PrimaryCarrierComboBox").SelectedIndex = 0;
            Ui.Get<TextBox>(form, "PrimaryCellTextBox").Text = "13800000000";
            Ui.Get<TextBox>(form, "PrimaryPasswordTextBox").Text = "pw";
            Ui.Get<CheckBox>(form, "ReminderEnabledCheckBox").Checked = true;
            Ui.AddRow(form, "GX1", "text_60", "25");

            var boxes = Ui.Refresh(form);

            Assert.Contains(boxes, b => b.StartsWith("GX1NGX1"));
            // Single fails unless exactly one FormCellHelp is open, and closing it keeps that
            // window from staying open after the test.
            Application.OpenForms.OfType<ReminderBase.FormCellHelp>().Single().Close();
            Programs.Close(form);
        }

        [Fact]
        public void TheMessageWindowHidesWhenClosedAndItsButtonShowsItAgain()
        {
            var form = Programs.StartA();
            var window = Ui.Get<ReminderBase.FormMsg>(form, "messageForm");
            Ui.Click(form, "ShowMessageButton");
            Assert.True(window.Visible);

            // Closing the message window only hides it: the same instance becomes visible again
            // through ShowMessageButton.
            window.Close();
            Assert.False(window.Visible);
            Ui.Click(form, "ShowMessageButton");

            Assert.True(window.Visible);
            Programs.Close(form);
        }
    }
}
