/*
 * Starts each of the two programs and checks its first screen. Program A is opened through
 * FormPearl and its agreement dialog after the settings file is deleted; program B is opened
 * through Programs.StartB. Both tests then close the form and read the settings file it wrote.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ReminderTests
{
    public class StartTests
    {
        [Fact]
        public void ProgramAOpensAfterTheAgreementWithItsGridAndSavesOnClose()
        {
            // This flag is set inside the dialog callback, where button1 is read before
            // Programs.Agree answers the dialog.
            bool agreeDisabledUntilTicked = false;
            // Deleting the settings file makes this a first start, on which the agreement dialog
            // is expected.
            File.Delete(Programs.SettingsA);
            drariMex.FormPearl form = new drariMex.FormPearl();
            var seen = Ui.Answering(() => form.Show(), dialog =>
            {
                agreeDisabledUntilTicked = !Ui.Get<Button>(dialog, "button1").Enabled;
                Programs.Agree(dialog);
            });

            Assert.Equal(new[] { "text_1982" }, seen);
            Assert.True(agreeDisabledUntilTicked);
            DataGridView grid = Ui.Grid(form);
            Assert.Equal(17, grid.Columns.Count);
            Assert.Equal("text_340", grid.Columns["text_352"].HeaderText);
            Assert.Equal("text_364", grid.Columns["text_12"].HeaderText);
            Assert.IsType<drariMex.GardarixMarket>(Ui.Get<object>(form, "mkt"));
            Programs.Close(form);
            // Close must write the settings file again, beginning with the #[base] header.
            Assert.StartsWith("#[base]", File.ReadAllText(Programs.SettingsA));
        }

        [Fact]
        public void ProgramBOpensWithItsGridAndPanelsAndSavesOnClose()
        {
            ReminderBase.FormWithdrawBase form = Programs.StartB();

            DataGridView grid = Ui.Grid(form);
            // The grid sits directly on the form rather than inside one of the panels.
            Assert.Same(form, grid.Parent);
            foreach (string column in new[] { "text_352", "text_12", "text_386", "text_422", "text_520", "text_558", "text_120",
                "PricePrev", "PriceNext", "AveragePrice", "WDValue", "WdPrice" })
                Assert.NotNull(grid.Columns[column]);
            Assert.True(Ui.Get<Panel>(form, "panelWithdraw").Visible && Ui.Get<Panel>(form, "panelAveragePrice").Visible);
            Assert.IsType<drariMex.GardarixMarket>(Ui.Get<object>(form, "mkt"));
            // Close must return nothing here, and with no box or ratio changed the saved file must
            // hold the line False,10,False,10.
            Assert.Empty(Programs.Close(form));
            Assert.Contains("False,10,False,10", File.ReadAllLines(Programs.SettingsB));
        }
    }
}
