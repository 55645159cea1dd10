using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ReminderTests
{
    public class RefreshTests
    {
        [Fact]
        public void RefreshFillsAndColoursKnownRowsAndReportsTheUnknownOne()
        {
            Market.Serve(Market.Quote("GX1", "12.50", "2.04%"), Market.Quote("GX2", "30.20", "-1.31%"), Market.Quote("GX3", "5.00", "0.00%"));
            var form = Programs.StartA();
            var up = Ui.AddRow(form, "GX1");
            var down = Ui.AddRow(form, "GX2");
            var unknown = Ui.AddRow(form, "ZZ9", "text_120", "typed");

            var boxes = Ui.Refresh(form);

            Assert.Equal("NGX1", up.Cells["text_12"].Value);
            Assert.Equal("12.50", up.Cells["text_386"].Value);
            Assert.Equal("2.04%", up.Cells["text_422"].Value);
            Assert.Equal("S30.20", down.Cells["text_558"].Value);
            Assert.Equal("100", down.Cells["text_660"].Value);
            for (int i = 0; i <= 3; i++)
            {
                Assert.Equal(Color.Red, up.Cells[i].Style.ForeColor);
                Assert.Equal(Color.Green, down.Cells[i].Style.ForeColor);
            }
            Assert.Null(unknown.Cells["text_386"].Value);
            Assert.Equal("typed", unknown.Cells["text_120"].Value);
            Assert.Single(boxes);
            Assert.Contains("text_54403text_5446ZZ9text_2862", boxes[0]);

            Market.Serve(Market.Quote("GX1", "13.00", "0.00%"), Market.Quote("GX2", "30.20", "-1.31%"));
            Ui.Refresh(form);
            Assert.Equal("13.00", up.Cells["text_386"].Value);
            Assert.Equal(Color.Black, up.Cells[0].Style.ForeColor);
            Programs.Close(form);
        }

        [Fact]
        public void AnUnreachableMarketReportsEveryRow()
        {
            var form = Programs.StartA();
            Ui.AddRow(form, "GX1");
            Ui.AddRow(form, "GX2");
            Ui.Set(Ui.Get<object>(form, "mkt"), "marketUrl", "http://127.0.0.1:1/");

            var boxes = Ui.Refresh(form);

            Assert.Single(boxes);
            Assert.Contains("text_54401text_5446GX1", boxes[0]);
            Assert.Contains("text_54402text_5446GX2", boxes[0]);
            Programs.Close(form);
        }

        [Fact]
        public void AutoRefreshRefreshesOnItsOwnWithTheButtonsDisabled()
        {
            Market.Serve(Market.Quote("GX1", "12.50", "2.04%"));
            var form = Programs.StartA();
            var row = Ui.AddRow(form, "GX1");
            Ui.Get<NumericUpDown>(form, "intervalUpDown").Value = 1;

            Ui.Get<CheckBox>(form, "enabledCheckBox").Checked = true;
            Ui.Answering(() => Ui.Pump(2500));

            Assert.Equal("12.50", row.Cells["text_386"].Value);
            foreach (string control in new[] { "RefreshButton", "MoveUpButton", "MoveDownButton", "intervalUpDown" })
                Assert.False(Ui.Get<Control>(form, control).Enabled);
            Ui.Get<CheckBox>(form, "enabledCheckBox").Checked = false;
            Assert.True(Ui.Get<Control>(form, "RefreshButton").Enabled);
            Programs.Close(form);
        }

        [Fact]
        public void EditingTheCodeClearsTheName()
        {
            Market.Serve(Market.Quote("GX1", "12.50", "2.04%"));
            var form = Programs.StartA();
            var row = Ui.AddRow(form, "GX1");
            Ui.Refresh(form);
            Assert.Equal("NGX1", row.Cells["text_12"].Value);

            row.Cells["text_352"].Value = "GX2";

            Assert.Equal("", row.Cells["text_12"].Value);
            Programs.Close(form);
        }

        [Fact]
        public void ThePageParserReadsEachRowAndTheHeadline()
        {
            Market.Serve(Market.Quote("GX1", "12.50", "2.04%", "13.10"), Market.Quote("GX2", "30.20", "-1.31%"));
            var market = new drariMex.GardarixMarket(new DataGridView());

            market.ThreadReadFromWeb(0m);

            Dictionary<string, string> up = market.GetResult("GX1"), down = market.GetResult("GX2");
            Assert.Equal(new Dictionary<string, string> {
                { "text_12", "NGX1" }, { "text_520", "12.50" }, { "text_558", "S12.50" }, { "text_386", "12.50" },
                { "text_422", "2.04%" }, { "text_478", "13.10" }, { "text_660", "100" }, { "text_594", "1" },
                { "text_628", "2" }, { "涨跌幅", "+0.42%" }, { "现价", "1288.60" } }, up);
            Assert.Equal("-1.31%", down["text_422"]);
            Assert.Null(market.GetResult("GX3"));
        }
    }
}
