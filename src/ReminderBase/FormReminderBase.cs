/*
 * Base form that checks each account slot's cell number against a key and reacts to edits in a
 * reminder grid. The constructor creates parallel lists of controls and fills them once
 * InitializeComponent has built the controls. Slot i in every list belongs to the same account.
 * OnFormLoad loads settings, then runs UpdateReminderFields to validate each slot, then updates
 * clock state. A key passes either as an undated hash slice (IsKeyValid to VerifyHashedKey) or as
 * eight date digits plus a slice whose hash includes those digits (IsKeyDateValid). Grid edits go
 * through dgv_CellValueChanged, whose two flags block handling during loading and re-entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using StringResources;
namespace ReminderBase
{
    public partial class FormReminderBase : Form
    {
        /// <summary>
        /// Parallel to cbCarriers, tbCells, tbPasswds, LoginTextBoxes and StatusLabels; its Count
        /// bounds the slot loops, so every list must hold at least as many entries.
        /// </summary>
        private List<CheckBox> ReminderCheckBoxes;
        public List<ComboBox> cbCarriers;
        public List<TextBox> tbCells;
        public List<TextBox> tbPasswds;
        private List<TextBox> LoginTextBoxes;
        private List<Label> StatusLabels;
        protected DataGridView ReminderGrid;
        /// <summary>
        /// Grid column indexes resolved by name in SetGdvLoadSaveIndexs; it only ever appends.
        /// </summary>
        private List<int> SaveColumnIndexes;
        /// <summary>
        /// While false, dgv_CellValueChanged ignores every change, so values written while the grid
        /// is being filled are not processed.
        /// </summary>
        protected bool gdvLoaded;
        protected string conffile;
        /// <summary>
        /// Re-entry guard. Writing a cell inside the change handler raises CellValueChanged again,
        /// and this flag makes that nested call return at once.
        /// </summary>
        protected bool gdvInChecking;
        /// <summary>
        /// Appended to the cell number, and to any date digits, before hashing in VerifyHashedKey.
        /// </summary>
        protected string regchecksufix;
        protected string tburl;
        protected bool ShowAgreement;
        protected bool ReadMarketOneByOne;
        protected MarketBase mkt;
        private int SavedReminderIndex;
        protected int ReminderCount4Unreg;
        private string StatusMessage;
        private bool MailSent;
        private FormMsg messageForm;
        private int SavedWidth;
        private int SavedHeight;
        private bool RememberMinimizeChoice;
        private bool MinimizeNormally;
        protected Icon ico;
        private List<ClockInfo> ClockInfos;
        private System.ComponentModel.IContainer ComponentContainer;
        private GroupBox SettingsGroupBox;
        private CheckBox ShowMessageCheckBox;
        private CheckBox PlaySoundCheckBox;
        private Button TestSoundButton;
        private Button SoundFileButton;
        private Label ThresholdLabel;
        private NumericUpDown intervalUpDown;
        private CheckBox enabledCheckBox;
        private Button RefreshButton;
        private Label ClockStatusLabel;
        private Label CellHelpLabel;
        private Timer RefreshTimer;
        private OpenFileDialog SoundFileDialog;
        private Label VersionLabel;
        private LinkLabel HelpLinkLabel;
        private GroupBox CarrierGroupBox;
        private TableLayoutPanel InputLayoutPanel;
        private Label CellLabel;
        private Label PasswordLabel;
        private Label CarrierLabel;
        private ComboBox PrimaryCarrierComboBox;
        private CheckBox ReminderEnabledCheckBox;
        private TextBox PrimaryCellTextBox;
        private Label CellNumberLabel;
        private TextBox PrimaryPasswordTextBox;
        private Label PasswordPromptLabel;
        private TextBox SecondaryLoginTextBox;
        private Label NoteLabel;
        private Label SecondaryStatusLabel;
        private Panel CarrierPanel;
        private CheckBox ShowSendFailureCheckBox;
        private CheckBox PrimaryReminderCheckBox;
        private ComboBox SecondaryCarrierComboBox;
        private TextBox SecondaryCellTextBox;
        private TextBox SecondaryPasswordTextBox;
        private TextBox TertiaryLoginTextBox;
        private Label PrimaryStatusLabel;
        private CheckBox ReportUnknownCodesCheckBox;
        private Label HintLabel;
        private Button MoveUpButton;
        private Button MoveDownButton;
        protected Label label6;
        private Panel ButtonPanel;
        private Label FooterLabel;
        private Label SubtitleLabel;
        protected NotifyIcon notifyIcon1;
        private CheckBox ClockEnabledCheckBox;
        private Label ThresholdHintLabel;
        private TextBox ClockRemarkTextBox;
        private NumericUpDown ClockMinuteNumeric;
        private NumericUpDown ClockHourNumeric;
        private Label ClockSeparatorLabel;
        private Timer CheckTimer;
        private Button ShowMessageButton;
        protected Panel panelClock;
        public NumericUpDown numericUpDownRangeRatio;
        private Button MoreTimersButton;
        private Timer BlinkTimer;
        private Timer ClockTimer;

        #region Constructor
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FormReminderBase()
        {
            // The lists are created before InitializeComponent but filled only after it, because
            // the designer fields are null until then.
            ReminderCheckBoxes = new List<CheckBox>();
            cbCarriers = new List<ComboBox>();
            tbCells = new List<TextBox>();
            tbPasswds = new List<TextBox>();
            LoginTextBoxes = new List<TextBox>();
            StatusLabels = new List<Label>();
            SaveColumnIndexes = new List<int>();
            conffile = StringLookup.GetString(5150);
            regchecksufix = StringLookup.GetString(5176);
            tburl = StringLookup.GetString(5152);
            ShowAgreement = true;
            ReadMarketOneByOne = true;
            ReminderCount4Unreg = 3;
            StatusMessage = StringLookup.GetString(5176);
            messageForm = new FormMsg();
            MinimizeNormally = true;
            ClockInfos = new List<ClockInfo>();
            InitializeComponent();
            // Add order fixes the slot pairing: slot 0 is ReminderEnabledCheckBox,
            // PrimaryCellTextBox, SecondaryLoginTextBox and SecondaryStatusLabel, among others.
            ReminderCheckBoxes.Add(ReminderEnabledCheckBox);
            ReminderCheckBoxes.Add(PrimaryReminderCheckBox);
            cbCarriers.Add(PrimaryCarrierComboBox);
            cbCarriers.Add(SecondaryCarrierComboBox);
            tbCells.Add(PrimaryCellTextBox);
            tbCells.Add(SecondaryCellTextBox);
            tbPasswds.Add(PrimaryPasswordTextBox);
            tbPasswds.Add(SecondaryPasswordTextBox);
            LoginTextBoxes.Add(SecondaryLoginTextBox);
            LoginTextBoxes.Add(TertiaryLoginTextBox);
            StatusLabels.Add(SecondaryStatusLabel);
            StatusLabels.Add(PrimaryStatusLabel);
            string tmpfile = StringLookup.GetString(5224);
            // The resource name comes from the string table; the using block closes the stream
            // once the Icon has been constructed.
            using (Stream reso = Assembly.GetExecutingAssembly().GetManifestResourceStream(tmpfile))
                ico = new Icon(reso);
        }
        #endregion
        #region Grid Help
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void SetGdvLoadSaveIndexs(string[] colnames)
        {
            // An unknown name makes Columns[x] null, so .Index throws. Calling this twice adds
            // duplicate indexes.
            foreach (var x in colnames)
            {
                SaveColumnIndexes.Add(ReminderGrid.Columns[x].Index);
            }
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void CheckPriceHighLowThrehold(DataGridViewCellEventArgs e)
        {
            // Only edits to these two named columns are checked. Any other column returns without
            // touching the row.
            if (e.ColumnIndex == ReminderGrid.Columns[StringLookup.GetString(34)].Index || e.ColumnIndex == ReminderGrid.Columns[StringLookup.GetString(60)].Index)
            {
                DataGridViewRow dgvr = ReminderGrid.Rows[e.RowIndex];
                // A null cell Value or non-numeric text throws inside the try, and the empty catch
                // skips the warning.
                try
                {
                    decimal val1 = decimal.Parse(dgvr.Cells[StringLookup.GetString(34)].Value.ToString());
                    decimal val2 = decimal.Parse(dgvr.Cells[StringLookup.GetString(60)].Value.ToString());
                    // A warning is shown only when the first column's value exceeds the second;
                    // equal values pass.
                    if (val1 > val2)
                    {
                        ShowMessageWithCaption(StringLookup.GetString(5266), StringLookup.GetString(5300));
                    }
                }
                catch
                {
                }
                // Runs whether or not parsing succeeded, so the edited cell's background is reset
                // to white every time.
                dgvr.Cells[e.ColumnIndex].Style.BackColor = Color.White;
            }
        }
        #endregion
        #region Market processor
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsKeyValid(string cell, string key)
        {
            // The undated form is tried first, with an empty date part, so the hash input is just
            // the cell number plus the suffix.
            if (VerifyHashedKey(cell, key, "")) return true;
            if (IsKeyDateValid(cell, key)) return true;
            return false;
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsKeyDateValid(string cell, string datedKey)
        {
            // Needs at least eight characters for the date head; a key of exactly eight leaves an
            // empty tail, which can never equal the slice of seven or more characters.
            if (datedKey.Length < 8) return false;
            string head = datedKey.Substring(0, 8);
            string tail = datedKey.Substring(8);
            try
            {
                // For example, head "12345678" gives year 1234, month 56 and day 78. The DateTime
                // constructor throws, and the catch returns false; int.Parse failing on non-digits
                // also lands there.
                int num = int.Parse(head);
                int year = num / 10000;
                int month = (num - year * 10000) / 100;
                int daynum = num - (num / 100 * 100);
                // The constructed date is midnight, so a key is already rejected during its own
                // final day.
                if (new DateTime(year, month, daynum) < DateTime.Now) return false;
            }
            catch
            {
                return false;
            }
            // The head digits go into the hash, so altering the date without also matching the
            // tail fails.
            return VerifyHashedKey(cell, tail, head);
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool VerifyHashedKey(string cell, string key, string datePart)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(cell + regchecksufix + datePart);
            // BitConverter.ToString gives 47 characters, 16 uppercase hex pairs joined by hyphens,
            // so the key must match hyphens and case exactly.
            string code = BitConverter.ToString(new MD5CryptoServiceProvider().ComputeHash(bytes));
            int sum = 0;
            for (int i = 0; i < cell.Length; i++)
            {
                sum += cell[i];
            }
            // start is 3 to 9 and len is 7 to 11, so the slice ends by character 20 and always
            // fits in the 47. For cell "12", the character codes sum to 49+50=99, giving start
            // 99%7+3=4 and len 7+99%5=11.
            int start = sum % 7 + 3;
            int len = 7 + sum % 5;
            if (key == code.Substring(start, len)) return true;
            return false;
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool AnyReminderEnabled()
        {
            for (int i = 0; i < ReminderCheckBoxes.Count; i++)
            {
                // The status label text doubles as the validity flag: a slot counts only if
                // UpdateReminderFields wrote the valid-status string into it.
                if (StatusLabels[i].Text == StringLookup.GetString(5312)) return true;
            }
            return false;
        }
        #endregion
        #region Event Handler
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateReminderFields(object sender, EventArgs e)
        {
            for (int i = 0; i < ReminderCheckBoxes.Count; i++)
            {
                TextBox tb = tbCells[i];
                // The key is read from LoginTextBoxes, not tbPasswds, and both are trimmed before
                // checking.
                TextBox pw = LoginTextBoxes[i];
                Label lb = StatusLabels[i];
                string cell = tb.Text.Trim();
                string pwd = pw.Text.Trim();
                // A fully blank slot is neither valid nor invalid; its label is cleared, so
                // AnyReminderEnabled ignores it.
                if (cell.Length == 0 && pwd.Length == 0)
                {
                    lb.Text = "";
                    continue;
                }
                if (!IsKeyValid(cell, pwd))
                {
                    lb.Text = StringLookup.GetString(5324);
                    // The null PasswordChar shows a rejected key as plain text, while a valid key
                    // is masked with '*' below.
                    pw.PasswordChar = '\0';
                    continue;
                }
                lb.Text = StringLookup.GetString(5312);
                pw.PasswordChar = '*';
            }
            // ClockStatusLabel is changed only when some slot is valid; otherwise it keeps its
            // previous text.
            if (AnyReminderEnabled())
            {
                ClockStatusLabel.Text = StringLookup.GetString(5336);
            }
        }
        #endregion
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!gdvLoaded) return;
            if (gdvInChecking) return;
            gdvInChecking = true;
            DataGridViewRow dgvr = ReminderGrid.Rows[e.RowIndex];
            // A change in this named column blanks a cell in another named column of the same row,
            // while the guard flag is already set.
            if (e.ColumnIndex == ReminderGrid.Columns[StringLookup.GetString(352)].Index)
            {
                dgvr.Cells[StringLookup.GetString(12)].Value = "";
            }
            GdvCellValueChanged(e);
            gdvInChecking = false;
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnFormLoad(object sender, EventArgs e)
        {
            // UpdateReminderFields runs after LoadSettings, so validation reads whatever text the
            // boxes hold by then; its sender and e are unused, so null is passed.
            InvokeCaseInit(this);
            LoadSettings();
            UpdateReminderFields(null, null);
            UpdateClockCheck();
        }
    }
}
