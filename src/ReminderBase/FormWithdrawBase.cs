/*
 * Extends the reminder form with a grid whose rows hold a previous price, a next price, an
 * optional average price and a percentage, from which a withdraw price is derived. CaseInit builds
 * that grid and wires cell edits to CalcWdPrice, which checks the inputs and fills the WdPrice
 * cell. The CheckPriceReminder override runs a one-shot lower-limit check against PricePrev, then
 * a withdraw check. That check keeps an Above/Near/Below state in a cell's Tag, so each crossing
 * of the band around WdPrice is reported once. Two warning settings are saved and loaded as one
 * extra line.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace ReminderBase
{
    public class FormWithdrawBase : FormReminderBase
    {
        /// <summary>
        /// Where the last check left the price relative to WdPrice; stored in the Tag of the column
        /// looked up with key 386 and compared on the next check to decide whether a move is new.
        /// </summary>
        private enum ReminderMode
        {
            Above,
            Near,
            Below
        }

        /// <summary>
        /// Designer container; stays null unless the designer adds components, so Dispose checks it
        /// first.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Enables CheckPriceReminderNormal; the paired numeric box is a percentage below
        /// PricePrev.
        /// </summary>
        private CheckBox checkBoxAveragePriceWarn;
        private NumericUpDown numericUpDownAveragePriceRatio;
        /// <summary>
        /// Percentage used by IsWithdrawPrice, enabled by checkBoxRangeWarn.
        /// </summary>
        private NumericUpDown numericUpDownWithdrawRatio;
        private CheckBox checkBoxRangeWarn;
        private Label labelAveragePriceRatio;
        private Label labelWithdrawRatio;
        private Panel panelAveragePrice;
        private Panel panelWithdraw;

        public FormWithdrawBase()
        {
            InitializeComponent();
        }

        protected override void CaseInit()
        {
            // The grid is built in code rather than in InitializeComponent, then handed to the
            // base class through ReminderGrid.
            DataGridView grid = new DataGridView();
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.Location = new Point(4, 225);
            grid.Size = new Size(1066, 362);
            // Read as pairs of lookup keys, column name then header text, giving six columns; only
            // the first pair's column stays editable (i > 0 makes the rest read-only).
            int[] marketColumns = { 352, 340, 12, 364, 386, 376, 422, 406, 520, 510, 558, 548 };
            for (int i = 0; i < marketColumns.Length; i += 2)
            {
                grid.Columns.Add(StringResources.StringLookup.IM0WoZKgfo(marketColumns[i]), StringResources.StringLookup.IM0WoZKgfo(marketColumns[i + 1]));
                grid.Columns[grid.Columns.Count - 1].ReadOnly = i > 0;
            }
            grid.Columns.Add("PricePrev", "前价格");
            grid.Columns.Add("PriceNext", "后价格");
            grid.Columns.Add("AveragePrice", "均价");
            grid.Columns.Add("WDValue", "撤单值%");
            grid.Columns.Add("WdPrice", "撤单价");
            grid.Columns["WdPrice"].ReadOnly = true;
            grid.Columns.Add(StringResources.StringLookup.IM0WoZKgfo(120), StringResources.StringLookup.IM0WoZKgfo(768));
            Controls.Add(grid);
            ReminderGrid = grid;
            // Names the columns the base class loads and saves, in this order: the first looked-up
            // column, the five price columns, then the last added column.
            SetGdvLoadSaveIndexs(new string[] { StringResources.StringLookup.IM0WoZKgfo(352), "PricePrev", "PriceNext", "AveragePrice", "WDValue", "WdPrice", StringResources.StringLookup.IM0WoZKgfo(120) });
            ReadMarketOneByOne = false;
            mkt = new drariMex.GardarixMarket(grid);
            mkt.DetectProxy();
            // Attached only after all columns exist, so the column lookups in CalcWdPrice always
            // find their targets.
            grid.CellValueChanged += new DataGridViewCellEventHandler(dgv_CellValueChanged);
        }

        protected override void GdvCellValueChanged(DataGridViewCellEventArgs e)
        {
            CalcWdPrice(e);
        }

        public override void SaveMoreToFile(StreamWriter file)
        {
            string str = "";
            // One comma-separated line in a fixed order: range flag, withdraw ratio, average flag,
            // average ratio; LoadMoreFromFile reads the same positions.
            str += checkBoxRangeWarn.Checked.ToString() + "," + numericUpDownWithdrawRatio.Value.ToString();
            str += "," + checkBoxAveragePriceWarn.Checked.ToString() + "," + numericUpDownAveragePriceRatio.Value.ToString();
            file.WriteLine(str);
        }

        public override void LoadMoreFromFile(StreamReader objReader)
        {
            // Expects exactly the four fields SaveMoreToFile writes; a missing line, a bad field
            // or a value outside a box's Minimum/Maximum throws.
            string[] strVals = objReader.ReadLine().Split(',');
            checkBoxRangeWarn.Checked = bool.Parse(strVals[0]);
            numericUpDownWithdrawRatio.Value = decimal.Parse(strVals[1]);
            checkBoxAveragePriceWarn.Checked = bool.Parse(strVals[2]);
            numericUpDownAveragePriceRatio.Value = decimal.Parse(strVals[3]);
        }

        /// <summary>
        /// Example: ratio 10 gives settedVal 0.10; PricePrev 20 gives down 18; a value of 17.5 in
        /// column 386 passes the test. Any parse failure or null cell is swallowed and the row is
        /// skipped.
        /// </summary>
        private void CheckPriceReminderNormal(DataGridViewRow row)
        {
            if (!checkBoxAveragePriceWarn.Checked)
                return;
            try
            {
                decimal settedVal = numericUpDownAveragePriceRatio.Value * 0.01M;
                decimal down = decimal.Parse(row.Cells["PricePrev"].Value.ToString()) * (1 - settedVal);

                if (decimal.Parse(row.Cells[StringResources.StringLookup.IM0WoZKgfo(386)].Value.ToString()) > down)
                    return;
                // The "PRICE_DOWN" Tag set below makes the reminder fire only once per row until
                // something clears the Tag.
                if (row.Cells["PricePrev"].Tag != null)
                    return;

                string strMsg = "[价格小于下限]";
                row.Cells["PricePrev"].Tag = "PRICE_DOWN";
                row.Cells["PricePrev"].Style.ForeColor = Color.Green;

                SendPriceReminder(row, strMsg);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true when the rise from PricePrev to PriceNext is smaller than the set
        /// percentage. Example: 10% with 10 → 10.5 gives 0.05 &lt; 0.10, so true. Unchecked,
        /// unparsable or zero PricePrev (division throws) gives false.
        /// </summary>
        private bool IsWithdrawPrice(DataGridViewRow row)
        {
            if (!checkBoxRangeWarn.Checked)
                return false;
            try
            {
                decimal diff = numericUpDownWithdrawRatio.Value * 0.01M;
                decimal prev = decimal.Parse(row.Cells["PricePrev"].Value.ToString());
                decimal next = decimal.Parse(row.Cells["PriceNext"].Value.ToString());
                if ((next - prev) / prev < diff)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Colour rule: with WDValue 0, WdPrice turns green only in Below; otherwise it is green in
        /// every mode but Above.
        /// </summary>
        private void SetReminderMode(DataGridViewRow row, ReminderMode m)
        {
            row.Cells[StringResources.StringLookup.IM0WoZKgfo(386)].Tag = m;

            if (decimal.Parse(row.Cells["WDValue"].Value.ToString()) == 0)
            {
                if (m == ReminderMode.Below)
                    row.Cells["WdPrice"].Style.ForeColor = Color.Green;
                else
                    row.Cells["WdPrice"].Style.ForeColor = Color.Black;
            }
            else
            {
                if (m == ReminderMode.Above)
                    row.Cells["WdPrice"].Style.ForeColor = Color.Black;
                else
                    row.Cells["WdPrice"].Style.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// Returns "" when WdPrice is empty or unparsable, which is the state CalcWdPrice leaves
        /// after rejecting input.
        /// </summary>
        private string GetWithdrawMessage(DataGridViewRow row)
        {
            decimal ratio;
            decimal price;
            decimal wd;
            decimal wd_up;
            decimal wd_down;

            string strMsg = "";

            try
            {
                wd = decimal.Parse(row.Cells["WdPrice"].Value.ToString());
            }
            catch
            {
                return "";
            }
            price = decimal.Parse(row.Cells[StringResources.StringLookup.IM0WoZKgfo(386)].Value.ToString());

            // The first check on a row seeds the state: Near when WDValue is 0, otherwise Above.
            if (row.Cells[StringResources.StringLookup.IM0WoZKgfo(386)].Tag == null)
            {
                if (decimal.Parse(row.Cells["WDValue"].Value.ToString()) == 0)
                    SetReminderMode(row, ReminderMode.Near);
                else
                    SetReminderMode(row, ReminderMode.Above);
            }

            ReminderMode result = (ReminderMode)row.Cells[StringResources.StringLookup.IM0WoZKgfo(386)].Tag;
            // The band width comes from the base form's range ratio. Example: WdPrice 11.50 at 2%
            // gives wd_up 11.73 and wd_down 11.27.
            ratio = numericUpDownRangeRatio.Value * 0.01M;
            wd_up = (decimal.One + ratio) * wd;
            wd_down = (1 - ratio) * wd;

            // From Above: 11.20 falls below the band and moves to Below, 11.50 exactly moves to
            // Near, and 11.40 moves to Near. A price above 11.50 keeps Above and returns "".
            if (result == ReminderMode.Above)
            {
                if (price < wd_down)
                {
                    strMsg = "[低于撤单区间]";
                    if (ratio > 0)
                        strMsg += "[注意]";
                    SetReminderMode(row, ReminderMode.Below);
                }
                else if (price == wd)
                {
                    strMsg = "[等于撤单值]";
                    SetReminderMode(row, ReminderMode.Near);
                }
                else if (price < wd)
                {
                    strMsg = "[小于撤单值]";
                    SetReminderMode(row, ReminderMode.Near);
                }
            }
            else if (result == ReminderMode.Near)
            {
                if (price > wd_up)
                {
                    SetReminderMode(row, ReminderMode.Above);
                    strMsg = "[大于撤单值]";
                }
                else if (price < wd_down)
                {
                    strMsg = "[低于撤单区间]";
                    if (ratio > 0)
                        strMsg += "[注意]";
                    SetReminderMode(row, ReminderMode.Below);
                }
            }
            else
            {
                // From Below: above wd_up jumps to Above, while reaching or passing wd inside the
                // band moves to Near.
                if (price > wd_up)
                {
                    SetReminderMode(row, ReminderMode.Above);
                    strMsg = "[大于撤单值]";
                }
                else if (price == wd)
                {
                    strMsg = "[等于撤单值]";
                    SetReminderMode(row, ReminderMode.Near);
                }
                else if (price > wd)
                {
                    strMsg = "[大于撤单值]";
                    SetReminderMode(row, ReminderMode.Near);
                }
            }

            return strMsg;
        }

        /// <summary>
        /// Order matters only for output: the lower-limit reminder is sent before any withdraw
        /// reminder for the same row.
        /// </summary>
        protected override void CheckPriceReminder(DataGridViewRow row)
        {
            CheckPriceReminderNormal(row);
            CheckWithdrawReminder(row);
        }


        private void CheckWithdrawReminder(DataGridViewRow row)
        {
            // A rise narrower than the set withdraw percentage suppresses the withdraw message and
            // leaves the Tag state unchanged.
            if (IsWithdrawPrice(row))
                return;
            string strMsg = GetWithdrawMessage(row);
            if (strMsg.Length > 0)
                SendPriceReminder(row, strMsg);
        }

        /// <summary>
        /// Worked case: PricePrev 10, PriceNext 12, WDValue 25 gives 12 − 2 × 25 × 0.01 = 11.50,
        /// written as "11.50".
        /// </summary>
        protected void CalcWdPrice(DataGridViewCellEventArgs e)
        {
            DataGridViewRow row;
            decimal averagePrice;
            decimal priceNext;
            decimal pricePrev;
            decimal ratio;

            row = ReminderGrid.Rows[e.RowIndex];
            // Only edits to the four input columns recompute; edits elsewhere, including WdPrice
            // itself, return here.
            if (e.ColumnIndex != ReminderGrid.Columns["PricePrev"].Index
                && e.ColumnIndex != ReminderGrid.Columns["PriceNext"].Index
                && e.ColumnIndex != ReminderGrid.Columns["WDValue"].Index
                && e.ColumnIndex != ReminderGrid.Columns["AveragePrice"].Index)
            {
                return;
            }

            averagePrice = 0;
            try
            {
                averagePrice = decimal.Parse(row.Cells["AveragePrice"].Value.ToString());
            }
            catch
            {
            }
            // An average above PriceNext replaces it. Writing that cell raises CellValueChanged
            // again, but on that pass the average no longer exceeds PriceNext, so nothing more is
            // written.
            if (averagePrice > 0)
            {
                priceNext = 0;
                try
                {
                    priceNext = decimal.Parse(row.Cells["PriceNext"].Value.ToString());
                }
                catch
                {
                }
                if (averagePrice > priceNext)
                {
                    row.Cells["PriceNext"].Value = row.Cells["AveragePrice"].Value.ToString();
                }
            }

            try
            {
                priceNext = decimal.Parse(row.Cells["PriceNext"].Value.ToString());
                pricePrev = decimal.Parse(row.Cells["PricePrev"].Value.ToString());
                // Rejected inputs show a message and blank WdPrice, which later makes
                // GetWithdrawMessage return "".
                if (pricePrev > priceNext)
                {
                    MessageBox.Show("前价格不能大于后价格");
                    row.Cells["WdPrice"].Value = "";
                    return;
                }

                ratio = decimal.Parse(row.Cells["WDValue"].Value.ToString());
                if (ratio < 0)
                {
                    MessageBox.Show("撤单值不能为负值");
                    row.Cells["WdPrice"].Value = "";
                    return;
                }

                decimal wdPrice = priceNext - (priceNext - pricePrev) * ratio * 0.01M;
                row.Cells["WdPrice"].Value = wdPrice.ToString("f2");
            }
            catch
            {
                // Any empty or non-numeric input also blanks WdPrice, without a message.
                row.Cells["WdPrice"].Value = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: two bordered 300×28 panels at x 745, y 104 and 132, hold each checkbox,
        /// percentage box (default 10) and label, and are brought to the front of the inherited
        /// controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxAveragePriceWarn = new System.Windows.Forms.CheckBox();
            this.numericUpDownAveragePriceRatio = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownWithdrawRatio = new System.Windows.Forms.NumericUpDown();
            this.checkBoxRangeWarn = new System.Windows.Forms.CheckBox();
            this.labelAveragePriceRatio = new System.Windows.Forms.Label();
            this.labelWithdrawRatio = new System.Windows.Forms.Label();
            this.panelAveragePrice = new System.Windows.Forms.Panel();
            this.panelWithdraw = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAveragePriceRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWithdrawRatio)).BeginInit();
            this.panelAveragePrice.SuspendLayout();
            this.panelWithdraw.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelClock
            // 
            this.panelClock.Location = new System.Drawing.Point(745, 74);
            // 
            // checkBoxAveragePriceWarn
            // 
            this.checkBoxAveragePriceWarn.AutoSize = true;
            this.checkBoxAveragePriceWarn.Location = new System.Drawing.Point(3, 4);
            this.checkBoxAveragePriceWarn.Name = "checkBoxAveragePriceWarn";
            this.checkBoxAveragePriceWarn.Size = new System.Drawing.Size(110, 17);
            this.checkBoxAveragePriceWarn.TabIndex = 23;
            this.checkBoxAveragePriceWarn.Text = "价格下限提醒";
            this.checkBoxAveragePriceWarn.UseVisualStyleBackColor = true;
            // 
            // numericUpDownAveragePriceRatio
            // 
            this.numericUpDownAveragePriceRatio.Location = new System.Drawing.Point(114, 3);
            this.numericUpDownAveragePriceRatio.Name = "numericUpDownAveragePriceRatio";
            this.numericUpDownAveragePriceRatio.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownAveragePriceRatio.TabIndex = 24;
            this.numericUpDownAveragePriceRatio.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericUpDownWithdrawRatio
            // 
            this.numericUpDownWithdrawRatio.Location = new System.Drawing.Point(90, 3);
            this.numericUpDownWithdrawRatio.Name = "numericUpDownWithdrawRatio";
            this.numericUpDownWithdrawRatio.Size = new System.Drawing.Size(39, 20);
            this.numericUpDownWithdrawRatio.TabIndex = 26;
            this.numericUpDownWithdrawRatio.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // checkBoxRangeWarn
            // 
            this.checkBoxRangeWarn.AutoSize = true;
            this.checkBoxRangeWarn.Location = new System.Drawing.Point(3, 5);
            this.checkBoxRangeWarn.Name = "checkBoxRangeWarn";
            this.checkBoxRangeWarn.Size = new System.Drawing.Size(86, 17);
            this.checkBoxRangeWarn.TabIndex = 25;
            this.checkBoxRangeWarn.Text = "回撤提醒";
            this.checkBoxRangeWarn.UseVisualStyleBackColor = true;
            // 
            // labelAveragePriceRatio
            // 
            this.labelAveragePriceRatio.AutoSize = true;
            this.labelAveragePriceRatio.Location = new System.Drawing.Point(159, 6);
            this.labelAveragePriceRatio.Name = "labelAveragePriceRatio";
            this.labelAveragePriceRatio.Size = new System.Drawing.Size(75, 13);
            this.labelAveragePriceRatio.TabIndex = 27;
            this.labelAveragePriceRatio.Text = "%(低于前价)";
            // 
            // labelWithdrawRatio
            // 
            this.labelWithdrawRatio.AutoSize = true;
            this.labelWithdrawRatio.Location = new System.Drawing.Point(132, 6);
            this.labelWithdrawRatio.Name = "labelWithdrawRatio";
            this.labelWithdrawRatio.Size = new System.Drawing.Size(99, 13);
            this.labelWithdrawRatio.TabIndex = 27;
            this.labelWithdrawRatio.Text = "%(最小回撤幅度)";
            // 
            // panelAveragePrice
            // 
            this.panelAveragePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAveragePrice.Controls.Add(this.labelAveragePriceRatio);
            this.panelAveragePrice.Controls.Add(this.checkBoxAveragePriceWarn);
            this.panelAveragePrice.Controls.Add(this.numericUpDownAveragePriceRatio);
            this.panelAveragePrice.Location = new System.Drawing.Point(745, 104);
            this.panelAveragePrice.Margin = new System.Windows.Forms.Padding(0);
            this.panelAveragePrice.Name = "panelAveragePrice";
            this.panelAveragePrice.Size = new System.Drawing.Size(300, 28);
            this.panelAveragePrice.TabIndex = 28;
            // 
            // panelWithdraw
            // 
            this.panelWithdraw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelWithdraw.Controls.Add(this.labelWithdrawRatio);
            this.panelWithdraw.Controls.Add(this.checkBoxRangeWarn);
            this.panelWithdraw.Controls.Add(this.numericUpDownWithdrawRatio);
            this.panelWithdraw.Location = new System.Drawing.Point(745, 132);
            this.panelWithdraw.Margin = new System.Windows.Forms.Padding(0);
            this.panelWithdraw.Name = "panelWithdraw";
            this.panelWithdraw.Size = new System.Drawing.Size(300, 28);
            this.panelWithdraw.TabIndex = 29;
            // 
            // FormWithdrawBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1074, 591);
            this.Controls.Add(this.panelWithdraw);
            this.Controls.Add(this.panelAveragePrice);
            this.Name = "FormWithdrawBase";
            this.Text = "FormWithdrawBase";
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.panelClock, 0);
            this.Controls.SetChildIndex(this.panelAveragePrice, 0);
            this.Controls.SetChildIndex(this.panelWithdraw, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAveragePriceRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWithdrawRatio)).EndInit();
            this.panelAveragePrice.ResumeLayout(false);
            this.panelAveragePrice.PerformLayout();
            this.panelWithdraw.ResumeLayout(false);
            this.panelWithdraw.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
