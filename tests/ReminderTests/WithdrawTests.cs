/*
 * Exercises program B's withdraw columns. WdPrice is derived from PricePrev, PriceNext and
 * WDValue, bad input raises error boxes, and quotes crossing those prices raise messages. The
 * warning boxes and ratios must survive a restart. Each test starts its own form with
 * Programs.StartB and closes it at the end.
 */
using System.Windows.Forms;
using Xunit;

namespace ReminderTests
{
    public class WithdrawTests
    {
        [Fact]
        public void TheWithdrawPriceAndItsTwoErrors()
        {
            var form = Programs.StartB();
            var row = Ui.AddRow(form, "GX1", "PricePrev", "10", "PriceNext", "12", "WDValue", "50");
            // The expected value fits PricePrev + (PriceNext − PricePrev) × WDValue / 100: 10 +
            // (12 − 10) × 0.5 = 11.00.
            Assert.Equal("11.00", row.Cells["WdPrice"].Value);

            // Setting AveragePrice to 14 overwrites PriceNext, and WdPrice follows: 10 + (14 − 10)
            // × 0.5 = 12.00.
            row.Cells["AveragePrice"].Value = "14";
            Assert.Equal("14", row.Cells["PriceNext"].Value);
            Assert.Equal("12.00", row.Cells["WdPrice"].Value);

            // A PricePrev above PriceNext and a negative WDValue each raise one box and clear
            // WdPrice. PricePrev is reset to 10 between the two checks, so the second box comes
            // from WDValue alone.
            Assert.Equal(new[] { "前价格不能大于后价格" }, Ui.Answering(() => row.Cells["PricePrev"].Value = "15"));
            Assert.Equal("", row.Cells["WdPrice"].Value);
            row.Cells["PricePrev"].Value = "10";
            Assert.Equal(new[] { "撤单值不能为负值" }, Ui.Answering(() => row.Cells["WDValue"].Value = "-5"));
            Assert.Equal("", row.Cells["WdPrice"].Value);
            Programs.Close(form);
        }

        [Fact]
        public void TheWithdrawMessagesComeOncePerCrossing()
        {
            Market.Serve(Market.Quote("GX1", "12.00", "1.00%"));
            var form = Programs.StartB();
            // These inputs give a WdPrice of 11.00. 12.00 equals PriceNext and gives no message,
            // 10.50 lies between PricePrev and WdPrice, and 11.50 is above WdPrice.
            Ui.AddRow(form, "GX1", "PricePrev", "10", "PriceNext", "12", "WDValue", "50");
            Ui.Refresh(form);
            Assert.Equal("", Ui.Messages(form));

            Market.Serve(Market.Quote("GX1", "10.50", "-1.00%"));
            Ui.Refresh(form);
            // The second refresh at 10.50 must not add a second [低于撤单区间].
            Ui.Refresh(form);
            Assert.Equal(1, Ui.Count(Ui.Messages(form), "[低于撤单区间]"));
            Assert.Contains("GX1NGX1\r\n买: 10.50[低于撤单区间]\r\nS10.50", Ui.Messages(form));

            Market.Serve(Market.Quote("GX1", "11.50", "1.00%"));
            Ui.Refresh(form);
            Assert.EndsWith("[大于撤单值]\r\nS11.50\r\n\r\n", Ui.Messages(form));
            Programs.Close(form);
        }

        [Fact]
        public void TheAveragePriceWarningAndTheRangeBox()
        {
            // 8.50 is below PricePrev 10. With both warning boxes on, two refreshes must give one
            // [价格小于下限] and no text containing 撤单.
            Market.Serve(Market.Quote("GX1", "8.50", "-2.00%"));
            var form = Programs.StartB();
            Ui.Get<CheckBox>(form, "checkBoxAveragePriceWarn").Checked = true;
            Ui.Get<CheckBox>(form, "checkBoxRangeWarn").Checked = true;
            Ui.Get<NumericUpDown>(form, "numericUpDownWithdrawRatio").Value = 30;
            Ui.AddRow(form, "GX1", "PricePrev", "10", "PriceNext", "12", "WDValue", "50");

            Ui.Refresh(form);
            Ui.Refresh(form);

            string messages = Ui.Messages(form);
            Assert.Equal(1, Ui.Count(messages, "[价格小于下限]"));
            Assert.DoesNotContain("撤单", messages);
            Programs.Close(form);
        }

        [Fact]
        public void TheBoxesAndRatiosComeBackAfterARestart()
        {
            var form = Programs.StartB();
            Ui.Get<CheckBox>(form, "checkBoxRangeWarn").Checked = true;
            Ui.Get<NumericUpDown>(form, "numericUpDownWithdrawRatio").Value = 7;
            Ui.Get<CheckBox>(form, "checkBoxAveragePriceWarn").Checked = true;
            Ui.Get<NumericUpDown>(form, "numericUpDownAveragePriceRatio").Value = 3;
            Ui.AddRow(form, "GX1", "PricePrev", "10", "PriceNext", "12", "WDValue", "50");
            Programs.Close(form);

            form = Programs.StartB(keepSettings: true);

            Assert.True(Ui.Get<CheckBox>(form, "checkBoxRangeWarn").Checked);
            Assert.Equal(7, Ui.Get<NumericUpDown>(form, "numericUpDownWithdrawRatio").Value);
            Assert.True(Ui.Get<CheckBox>(form, "checkBoxAveragePriceWarn").Checked);
            Assert.Equal(3, Ui.Get<NumericUpDown>(form, "numericUpDownAveragePriceRatio").Value);
            // WdPrice is back at 11.00 after the restart, the same value these inputs give in
            // TheWithdrawPriceAndItsTwoErrors.
            Assert.Equal("11.00", Ui.Grid(form).Rows[0].Cells["WdPrice"].Value);
            Programs.Close(form);
        }
    }
}
