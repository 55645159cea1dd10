namespace ReminderBase
{
    public partial class FormReminderBase : System.Windows.Forms.Form
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ComponentContainer = new System.ComponentModel.Container();
            this.SettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.numericUpDownRangeRatio = new System.Windows.Forms.NumericUpDown();
            this.FooterLabel = new System.Windows.Forms.Label();
            this.SubtitleLabel = new System.Windows.Forms.Label();
            this.CarrierGroupBox = new System.Windows.Forms.GroupBox();
            this.HintLabel = new System.Windows.Forms.Label();
            this.InputLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.CellNumberLabel = new System.Windows.Forms.Label();
            this.PrimaryCellTextBox = new System.Windows.Forms.TextBox();
            this.PrimaryCarrierComboBox = new System.Windows.Forms.ComboBox();
            this.ReminderEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.CellLabel = new System.Windows.Forms.Label();
            this.PasswordLabel = new System.Windows.Forms.Label();
            this.CarrierLabel = new System.Windows.Forms.Label();
            this.PrimaryPasswordTextBox = new System.Windows.Forms.TextBox();
            this.PasswordPromptLabel = new System.Windows.Forms.Label();
            this.SecondaryLoginTextBox = new System.Windows.Forms.TextBox();
            this.NoteLabel = new System.Windows.Forms.Label();
            this.SecondaryStatusLabel = new System.Windows.Forms.Label();
            this.CarrierPanel = new System.Windows.Forms.Panel();
            this.ShowSendFailureCheckBox = new System.Windows.Forms.CheckBox();
            this.HelpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CellHelpLabel = new System.Windows.Forms.Label();
            this.PrimaryReminderCheckBox = new System.Windows.Forms.CheckBox();
            this.SecondaryCarrierComboBox = new System.Windows.Forms.ComboBox();
            this.SecondaryCellTextBox = new System.Windows.Forms.TextBox();
            this.SecondaryPasswordTextBox = new System.Windows.Forms.TextBox();
            this.TertiaryLoginTextBox = new System.Windows.Forms.TextBox();
            this.PrimaryStatusLabel = new System.Windows.Forms.Label();
            this.SoundFileButton = new System.Windows.Forms.Button();
            this.ShowMessageCheckBox = new System.Windows.Forms.CheckBox();
            this.TestSoundButton = new System.Windows.Forms.Button();
            this.PlaySoundCheckBox = new System.Windows.Forms.CheckBox();
            this.ThresholdLabel = new System.Windows.Forms.Label();
            this.intervalUpDown = new System.Windows.Forms.NumericUpDown();
            this.enabledCheckBox = new System.Windows.Forms.CheckBox();
            this.RefreshButton = new System.Windows.Forms.Button();
            this.ClockStatusLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.RefreshTimer = new System.Windows.Forms.Timer(this.ComponentContainer);
            this.SoundFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.ReportUnknownCodesCheckBox = new System.Windows.Forms.CheckBox();
            this.MoveUpButton = new System.Windows.Forms.Button();
            this.MoveDownButton = new System.Windows.Forms.Button();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.ComponentContainer);
            this.ClockEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.ThresholdHintLabel = new System.Windows.Forms.Label();
            this.ClockRemarkTextBox = new System.Windows.Forms.TextBox();
            this.panelClock = new System.Windows.Forms.Panel();
            this.ClockMinuteNumeric = new System.Windows.Forms.NumericUpDown();
            this.ClockHourNumeric = new System.Windows.Forms.NumericUpDown();
            this.ClockSeparatorLabel = new System.Windows.Forms.Label();
            this.CheckTimer = new System.Windows.Forms.Timer(this.ComponentContainer);
            this.ShowMessageButton = new System.Windows.Forms.Button();
            this.MoreTimersButton = new System.Windows.Forms.Button();
            this.ClockTimer = new System.Windows.Forms.Timer(this.ComponentContainer);
            this.SettingsGroupBox.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRangeRatio)).BeginInit();
            this.CarrierGroupBox.SuspendLayout();
            this.InputLayoutPanel.SuspendLayout();
            this.CarrierPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).BeginInit();
            this.panelClock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClockMinuteNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClockHourNumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // SettingsGroupBox
            // 
            this.SettingsGroupBox.Controls.Add(this.ButtonPanel);
            this.SettingsGroupBox.Controls.Add(this.CarrierGroupBox);
            this.SettingsGroupBox.Controls.Add(this.SoundFileButton);
            this.SettingsGroupBox.Controls.Add(this.ShowMessageCheckBox);
            this.SettingsGroupBox.Controls.Add(this.TestSoundButton);
            this.SettingsGroupBox.Controls.Add(this.PlaySoundCheckBox);
            this.SettingsGroupBox.Font = new System.Drawing.Font(StringResources.StringLookup.IM0WoZKgfo(1680), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsGroupBox.Location = new System.Drawing.Point(12, 0);
            this.SettingsGroupBox.Name = StringResources.StringLookup.IM0WoZKgfo(6732);
            this.SettingsGroupBox.Size = new System.Drawing.Size(730, 169);
            this.SettingsGroupBox.TabIndex = 2;
            this.SettingsGroupBox.TabStop = false;
            this.SettingsGroupBox.Text = StringResources.StringLookup.IM0WoZKgfo(6754);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ButtonPanel.Controls.Add(this.numericUpDownRangeRatio);
            this.ButtonPanel.Controls.Add(this.FooterLabel);
            this.ButtonPanel.Controls.Add(this.SubtitleLabel);
            this.ButtonPanel.Location = new System.Drawing.Point(353, 6);
            this.ButtonPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ButtonPanel.Name = StringResources.StringLookup.IM0WoZKgfo(6766);
            this.ButtonPanel.Size = new System.Drawing.Size(377, 34);
            this.ButtonPanel.TabIndex = 15;
            // 
            // numericUpDownRangeRatio
            // 
            this.numericUpDownRangeRatio.DecimalPlaces = 1;
            this.numericUpDownRangeRatio.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRangeRatio.Location = new System.Drawing.Point(155, 6);
            this.numericUpDownRangeRatio.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownRangeRatio.Name = StringResources.StringLookup.IM0WoZKgfo(6810);
            this.numericUpDownRangeRatio.Size = new System.Drawing.Size(47, 20);
            this.numericUpDownRangeRatio.TabIndex = 2;
            // 
            // FooterLabel
            // 
            this.FooterLabel.AutoSize = true;
            this.FooterLabel.Location = new System.Drawing.Point(210, 10);
            this.FooterLabel.Name = StringResources.StringLookup.IM0WoZKgfo(6860);
            this.FooterLabel.Size = new System.Drawing.Size(159, 13);
            this.FooterLabel.TabIndex = 1;
            this.FooterLabel.Text = StringResources.StringLookup.IM0WoZKgfo(6876);
            // 
            // SubtitleLabel
            // 
            this.SubtitleLabel.AutoSize = true;
            this.SubtitleLabel.Location = new System.Drawing.Point(1, 9);
            this.SubtitleLabel.Name = StringResources.StringLookup.IM0WoZKgfo(2228);
            this.SubtitleLabel.Size = new System.Drawing.Size(151, 13);
            this.SubtitleLabel.TabIndex = 0;
            this.SubtitleLabel.Text = StringResources.StringLookup.IM0WoZKgfo(6906);
            // 
            // CarrierGroupBox
            // 
            this.CarrierGroupBox.Controls.Add(this.HintLabel);
            this.CarrierGroupBox.Controls.Add(this.InputLayoutPanel);
            this.CarrierGroupBox.Location = new System.Drawing.Point(6, 46);
            this.CarrierGroupBox.Name = StringResources.StringLookup.IM0WoZKgfo(6934);
            this.CarrierGroupBox.Size = new System.Drawing.Size(718, 117);
            this.CarrierGroupBox.TabIndex = 14;
            this.CarrierGroupBox.TabStop = false;
            this.CarrierGroupBox.Text = StringResources.StringLookup.IM0WoZKgfo(6956);
            // 
            // HintLabel
            // 
            this.HintLabel.AutoSize = true;
            this.HintLabel.Font = new System.Drawing.Font(StringResources.StringLookup.IM0WoZKgfo(1680), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HintLabel.Location = new System.Drawing.Point(466, 0);
            this.HintLabel.Name = StringResources.StringLookup.IM0WoZKgfo(1724);
            this.HintLabel.Size = new System.Drawing.Size(235, 13);
            this.HintLabel.TabIndex = 15;
            this.HintLabel.Text = StringResources.StringLookup.IM0WoZKgfo(7036);
            // 
            // InputLayoutPanel
            // 
            this.InputLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.InputLayoutPanel.ColumnCount = 7;
            this.InputLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.InputLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.InputLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.InputLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.InputLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 148F));
            this.InputLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.InputLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 172F));
            this.InputLayoutPanel.Controls.Add(this.CellNumberLabel, 3, 0);
            this.InputLayoutPanel.Controls.Add(this.PrimaryCellTextBox, 2, 1);
            this.InputLayoutPanel.Controls.Add(this.PrimaryCarrierComboBox, 1, 1);
            this.InputLayoutPanel.Controls.Add(this.ReminderEnabledCheckBox, 0, 1);
            this.InputLayoutPanel.Controls.Add(this.CellLabel, 0, 0);
            this.InputLayoutPanel.Controls.Add(this.PasswordLabel, 1, 0);
            this.InputLayoutPanel.Controls.Add(this.CarrierLabel, 2, 0);
            this.InputLayoutPanel.Controls.Add(this.PrimaryPasswordTextBox, 3, 1);
            this.InputLayoutPanel.Controls.Add(this.PasswordPromptLabel, 4, 0);
            this.InputLayoutPanel.Controls.Add(this.SecondaryLoginTextBox, 4, 1);
            this.InputLayoutPanel.Controls.Add(this.NoteLabel, 5, 0);
            this.InputLayoutPanel.Controls.Add(this.SecondaryStatusLabel, 5, 1);
            this.InputLayoutPanel.Controls.Add(this.CarrierPanel, 6, 0);
            this.InputLayoutPanel.Controls.Add(this.PrimaryReminderCheckBox, 0, 2);
            this.InputLayoutPanel.Controls.Add(this.SecondaryCarrierComboBox, 1, 2);
            this.InputLayoutPanel.Controls.Add(this.SecondaryCellTextBox, 2, 2);
            this.InputLayoutPanel.Controls.Add(this.SecondaryPasswordTextBox, 3, 2);
            this.InputLayoutPanel.Controls.Add(this.TertiaryLoginTextBox, 4, 2);
            this.InputLayoutPanel.Controls.Add(this.PrimaryStatusLabel, 5, 2);
            this.InputLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InputLayoutPanel.Location = new System.Drawing.Point(3, 16);
            this.InputLayoutPanel.Name = StringResources.StringLookup.IM0WoZKgfo(7078);
            this.InputLayoutPanel.RowCount = 3;
            this.InputLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.InputLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.InputLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.InputLayoutPanel.Size = new System.Drawing.Size(712, 98);
            this.InputLayoutPanel.TabIndex = 0;
            // 
            // CellNumberLabel
            // 
            this.CellNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CellNumberLabel.AutoSize = true;
            this.CellNumberLabel.Location = new System.Drawing.Point(239, 9);
            this.CellNumberLabel.Name = StringResources.StringLookup.IM0WoZKgfo(7130);
            this.CellNumberLabel.Size = new System.Drawing.Size(55, 13);
            this.CellNumberLabel.TabIndex = 15;
            this.CellNumberLabel.Text = StringResources.StringLookup.IM0WoZKgfo(7148);
            // 
            // PrimaryCellTextBox
            // 
            this.PrimaryCellTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PrimaryCellTextBox.Location = new System.Drawing.Point(123, 37);
            this.PrimaryCellTextBox.Name = StringResources.StringLookup.IM0WoZKgfo(7160);
            this.PrimaryCellTextBox.Size = new System.Drawing.Size(86, 20);
            this.PrimaryCellTextBox.TabIndex = 15;
            this.PrimaryCellTextBox.TextChanged += new System.EventHandler(this.UpdateReminderFields);
            // 
            // PrimaryCarrierComboBox
            // 
            this.PrimaryCarrierComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PrimaryCarrierComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PrimaryCarrierComboBox.FormattingEnabled = true;
            this.PrimaryCarrierComboBox.Items.AddRange(new object[] {
            StringResources.StringLookup.IM0WoZKgfo(2622),
            StringResources.StringLookup.IM0WoZKgfo(2542),
            StringResources.StringLookup.IM0WoZKgfo(2690)});
            this.PrimaryCarrierComboBox.Location = new System.Drawing.Point(52, 36);
            this.PrimaryCarrierComboBox.Name = StringResources.StringLookup.IM0WoZKgfo(7178);
            this.PrimaryCarrierComboBox.Size = new System.Drawing.Size(52, 21);
            this.PrimaryCarrierComboBox.TabIndex = 15;
            // 
            // ReminderEnabledCheckBox
            // 
            this.ReminderEnabledCheckBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ReminderEnabledCheckBox.AutoSize = true;
            this.ReminderEnabledCheckBox.Location = new System.Drawing.Point(14, 40);
            this.ReminderEnabledCheckBox.Name = StringResources.StringLookup.IM0WoZKgfo(7202);
            this.ReminderEnabledCheckBox.Size = new System.Drawing.Size(15, 14);
            this.ReminderEnabledCheckBox.TabIndex = 13;
            this.ReminderEnabledCheckBox.UseVisualStyleBackColor = true;
            // 
            // CellLabel
            // 
            this.CellLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CellLabel.AutoSize = true;
            this.CellLabel.Location = new System.Drawing.Point(6, 9);
            this.CellLabel.Name = StringResources.StringLookup.IM0WoZKgfo(4352);
            this.CellLabel.Size = new System.Drawing.Size(31, 13);
            this.CellLabel.TabIndex = 15;
            this.CellLabel.Text = StringResources.StringLookup.IM0WoZKgfo(4886);
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PasswordLabel.AutoSize = true;
            this.PasswordLabel.Location = new System.Drawing.Point(57, 9);
            this.PasswordLabel.Name = StringResources.StringLookup.IM0WoZKgfo(3986);
            this.PasswordLabel.Size = new System.Drawing.Size(43, 13);
            this.PasswordLabel.TabIndex = 15;
            this.PasswordLabel.Text = StringResources.StringLookup.IM0WoZKgfo(7226);
            // 
            // CarrierLabel
            // 
            this.CarrierLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CarrierLabel.AutoSize = true;
            this.CarrierLabel.Location = new System.Drawing.Point(138, 9);
            this.CarrierLabel.Name = StringResources.StringLookup.IM0WoZKgfo(4918);
            this.CarrierLabel.Size = new System.Drawing.Size(55, 13);
            this.CarrierLabel.TabIndex = 15;
            this.CarrierLabel.Text = StringResources.StringLookup.IM0WoZKgfo(7236);
            // 
            // PrimaryPasswordTextBox
            // 
            this.PrimaryPasswordTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PrimaryPasswordTextBox.Location = new System.Drawing.Point(223, 37);
            this.PrimaryPasswordTextBox.Name = StringResources.StringLookup.IM0WoZKgfo(7248);
            this.PrimaryPasswordTextBox.PasswordChar = '*';
            this.PrimaryPasswordTextBox.Size = new System.Drawing.Size(86, 20);
            this.PrimaryPasswordTextBox.TabIndex = 15;
            // 
            // PasswordPromptLabel
            // 
            this.PasswordPromptLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PasswordPromptLabel.AutoSize = true;
            this.PasswordPromptLabel.Location = new System.Drawing.Point(367, 9);
            this.PasswordPromptLabel.Name = StringResources.StringLookup.IM0WoZKgfo(7270);
            this.PasswordPromptLabel.Size = new System.Drawing.Size(43, 13);
            this.PasswordPromptLabel.TabIndex = 15;
            this.PasswordPromptLabel.Text = StringResources.StringLookup.IM0WoZKgfo(7288);
            // 
            // SecondaryLoginTextBox
            // 
            this.SecondaryLoginTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SecondaryLoginTextBox.Location = new System.Drawing.Point(322, 37);
            this.SecondaryLoginTextBox.Name = StringResources.StringLookup.IM0WoZKgfo(7298);
            this.SecondaryLoginTextBox.Size = new System.Drawing.Size(133, 20);
            this.SecondaryLoginTextBox.TabIndex = 15;
            this.SecondaryLoginTextBox.TextChanged += new System.EventHandler(this.UpdateReminderFields);
            // 
            // NoteLabel
            // 
            this.NoteLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.Location = new System.Drawing.Point(470, 9);
            this.NoteLabel.Name = StringResources.StringLookup.IM0WoZKgfo(7314);
            this.NoteLabel.Size = new System.Drawing.Size(55, 13);
            this.NoteLabel.TabIndex = 15;
            this.NoteLabel.Text = StringResources.StringLookup.IM0WoZKgfo(7332);
            // 
            // SecondaryStatusLabel
            // 
            this.SecondaryStatusLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SecondaryStatusLabel.AutoSize = true;
            this.SecondaryStatusLabel.Location = new System.Drawing.Point(470, 40);
            this.SecondaryStatusLabel.Name = StringResources.StringLookup.IM0WoZKgfo(7344);
            this.SecondaryStatusLabel.Size = new System.Drawing.Size(55, 13);
            this.SecondaryStatusLabel.TabIndex = 15;
            this.SecondaryStatusLabel.Text = StringResources.StringLookup.IM0WoZKgfo(5324);
            // 
            // CarrierPanel
            // 
            this.CarrierPanel.Controls.Add(this.ShowSendFailureCheckBox);
            this.CarrierPanel.Controls.Add(this.HelpLinkLabel);
            this.CarrierPanel.Controls.Add(this.CellHelpLabel);
            this.CarrierPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CarrierPanel.Location = new System.Drawing.Point(533, 1);
            this.CarrierPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CarrierPanel.Name = StringResources.StringLookup.IM0WoZKgfo(4068);
            this.InputLayoutPanel.SetRowSpan(this.CarrierPanel, 3);
            this.CarrierPanel.Size = new System.Drawing.Size(178, 96);
            this.CarrierPanel.TabIndex = 16;
            // 
            // ShowSendFailureCheckBox
            // 
            this.ShowSendFailureCheckBox.AutoSize = true;
            this.ShowSendFailureCheckBox.Checked = true;
            this.ShowSendFailureCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ShowSendFailureCheckBox.Location = new System.Drawing.Point(6, 73);
            this.ShowSendFailureCheckBox.Name = StringResources.StringLookup.IM0WoZKgfo(7358);
            this.ShowSendFailureCheckBox.Size = new System.Drawing.Size(158, 17);
            this.ShowSendFailureCheckBox.TabIndex = 19;
            this.ShowSendFailureCheckBox.Text = StringResources.StringLookup.IM0WoZKgfo(7410);
            this.ShowSendFailureCheckBox.UseVisualStyleBackColor = true;
            // 
            // HelpLinkLabel
            // 
            this.HelpLinkLabel.Font = new System.Drawing.Font(StringResources.StringLookup.IM0WoZKgfo(1680), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpLinkLabel.Location = new System.Drawing.Point(8, 3);
            this.HelpLinkLabel.Name = StringResources.StringLookup.IM0WoZKgfo(7436);
            this.HelpLinkLabel.Size = new System.Drawing.Size(148, 27);
            this.HelpLinkLabel.TabIndex = 12;
            this.HelpLinkLabel.TabStop = true;
            this.HelpLinkLabel.Text = StringResources.StringLookup.IM0WoZKgfo(7460);
            this.HelpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenLink);
            // 
            // CellHelpLabel
            // 
            this.CellHelpLabel.Font = new System.Drawing.Font(StringResources.StringLookup.IM0WoZKgfo(1680), 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CellHelpLabel.ForeColor = System.Drawing.Color.Blue;
            this.CellHelpLabel.Location = new System.Drawing.Point(10, 38);
            this.CellHelpLabel.Name = StringResources.StringLookup.IM0WoZKgfo(7506);
            this.CellHelpLabel.Size = new System.Drawing.Size(154, 31);
            this.CellHelpLabel.TabIndex = 18;
            this.CellHelpLabel.Text = StringResources.StringLookup.IM0WoZKgfo(7522);
            this.CellHelpLabel.Click += new System.EventHandler(this.ShowCellHelp);
            // 
            // PrimaryReminderCheckBox
            // 
            this.PrimaryReminderCheckBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PrimaryReminderCheckBox.AutoSize = true;
            this.PrimaryReminderCheckBox.Location = new System.Drawing.Point(14, 73);
            this.PrimaryReminderCheckBox.Name = StringResources.StringLookup.IM0WoZKgfo(7572);
            this.PrimaryReminderCheckBox.Size = new System.Drawing.Size(15, 14);
            this.PrimaryReminderCheckBox.TabIndex = 13;
            this.PrimaryReminderCheckBox.UseVisualStyleBackColor = true;
            // 
            // SecondaryCarrierComboBox
            // 
            this.SecondaryCarrierComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SecondaryCarrierComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SecondaryCarrierComboBox.FormattingEnabled = true;
            this.SecondaryCarrierComboBox.Items.AddRange(new object[] {
            StringResources.StringLookup.IM0WoZKgfo(2622),
            StringResources.StringLookup.IM0WoZKgfo(2542),
            StringResources.StringLookup.IM0WoZKgfo(2690)});
            this.SecondaryCarrierComboBox.Location = new System.Drawing.Point(52, 69);
            this.SecondaryCarrierComboBox.Name = StringResources.StringLookup.IM0WoZKgfo(7596);
            this.SecondaryCarrierComboBox.Size = new System.Drawing.Size(52, 21);
            this.SecondaryCarrierComboBox.TabIndex = 15;
            // 
            // SecondaryCellTextBox
            // 
            this.SecondaryCellTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SecondaryCellTextBox.Location = new System.Drawing.Point(123, 70);
            this.SecondaryCellTextBox.Name = StringResources.StringLookup.IM0WoZKgfo(7620);
            this.SecondaryCellTextBox.Size = new System.Drawing.Size(86, 20);
            this.SecondaryCellTextBox.TabIndex = 15;
            this.SecondaryCellTextBox.TextChanged += new System.EventHandler(this.UpdateReminderFields);
            // 
            // SecondaryPasswordTextBox
            // 
            this.SecondaryPasswordTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SecondaryPasswordTextBox.Location = new System.Drawing.Point(223, 70);
            this.SecondaryPasswordTextBox.Name = StringResources.StringLookup.IM0WoZKgfo(7638);
            this.SecondaryPasswordTextBox.PasswordChar = '*';
            this.SecondaryPasswordTextBox.Size = new System.Drawing.Size(86, 20);
            this.SecondaryPasswordTextBox.TabIndex = 15;
            // 
            // TertiaryLoginTextBox
            // 
            this.TertiaryLoginTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TertiaryLoginTextBox.Location = new System.Drawing.Point(322, 70);
            this.TertiaryLoginTextBox.Name = StringResources.StringLookup.IM0WoZKgfo(7660);
            this.TertiaryLoginTextBox.Size = new System.Drawing.Size(133, 20);
            this.TertiaryLoginTextBox.TabIndex = 15;
            this.TertiaryLoginTextBox.TextChanged += new System.EventHandler(this.UpdateReminderFields);
            // 
            // PrimaryStatusLabel
            // 
            this.PrimaryStatusLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PrimaryStatusLabel.AutoSize = true;
            this.PrimaryStatusLabel.Location = new System.Drawing.Point(470, 73);
            this.PrimaryStatusLabel.Name = StringResources.StringLookup.IM0WoZKgfo(7676);
            this.PrimaryStatusLabel.Size = new System.Drawing.Size(55, 13);
            this.PrimaryStatusLabel.TabIndex = 15;
            this.PrimaryStatusLabel.Text = StringResources.StringLookup.IM0WoZKgfo(5324);
            // 
            // SoundFileButton
            // 
            this.SoundFileButton.Location = new System.Drawing.Point(269, 17);
            this.SoundFileButton.Name = StringResources.StringLookup.IM0WoZKgfo(7690);
            this.SoundFileButton.Size = new System.Drawing.Size(81, 23);
            this.SoundFileButton.TabIndex = 10;
            this.SoundFileButton.Text = StringResources.StringLookup.IM0WoZKgfo(7722);
            this.SoundFileButton.UseVisualStyleBackColor = true;
            this.SoundFileButton.Click += new System.EventHandler(this.BrowseSoundFile);
            // 
            // ShowMessageCheckBox
            // 
            this.ShowMessageCheckBox.AutoSize = true;
            this.ShowMessageCheckBox.Font = new System.Drawing.Font(StringResources.StringLookup.IM0WoZKgfo(1680), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShowMessageCheckBox.Location = new System.Drawing.Point(22, 19);
            this.ShowMessageCheckBox.Name = StringResources.StringLookup.IM0WoZKgfo(7734);
            this.ShowMessageCheckBox.Size = new System.Drawing.Size(74, 19);
            this.ShowMessageCheckBox.TabIndex = 13;
            this.ShowMessageCheckBox.Text = StringResources.StringLookup.IM0WoZKgfo(7772);
            this.ShowMessageCheckBox.UseVisualStyleBackColor = true;
            // 
            // TestSoundButton
            // 
            this.TestSoundButton.Location = new System.Drawing.Point(180, 17);
            this.TestSoundButton.Name = StringResources.StringLookup.IM0WoZKgfo(7784);
            this.TestSoundButton.Size = new System.Drawing.Size(84, 23);
            this.TestSoundButton.TabIndex = 1;
            this.TestSoundButton.Text = StringResources.StringLookup.IM0WoZKgfo(7816);
            this.TestSoundButton.UseVisualStyleBackColor = true;
            this.TestSoundButton.Click += new System.EventHandler(this.PlayTestSound);
            // 
            // PlaySoundCheckBox
            // 
            this.PlaySoundCheckBox.AutoSize = true;
            this.PlaySoundCheckBox.Checked = true;
            this.PlaySoundCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PlaySoundCheckBox.Location = new System.Drawing.Point(102, 20);
            this.PlaySoundCheckBox.Name = StringResources.StringLookup.IM0WoZKgfo(7828);
            this.PlaySoundCheckBox.Size = new System.Drawing.Size(74, 17);
            this.PlaySoundCheckBox.TabIndex = 13;
            this.PlaySoundCheckBox.Text = StringResources.StringLookup.IM0WoZKgfo(7866);
            this.PlaySoundCheckBox.UseVisualStyleBackColor = true;
            // 
            // ThresholdLabel
            // 
            this.ThresholdLabel.AutoSize = true;
            this.ThresholdLabel.Location = new System.Drawing.Point(865, 191);
            this.ThresholdLabel.Name = StringResources.StringLookup.IM0WoZKgfo(7878);
            this.ThresholdLabel.Size = new System.Drawing.Size(79, 13);
            this.ThresholdLabel.TabIndex = 10;
            this.ThresholdLabel.Text = StringResources.StringLookup.IM0WoZKgfo(7896);
            // 
            // intervalUpDown
            // 
            this.intervalUpDown.DecimalPlaces = 1;
            this.intervalUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.intervalUpDown.Location = new System.Drawing.Point(817, 189);
            this.intervalUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.intervalUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.intervalUpDown.Name = StringResources.StringLookup.IM0WoZKgfo(7912);
            this.intervalUpDown.Size = new System.Drawing.Size(42, 20);
            this.intervalUpDown.TabIndex = 9;
            this.intervalUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // enabledCheckBox
            // 
            this.enabledCheckBox.AutoSize = true;
            this.enabledCheckBox.Location = new System.Drawing.Point(741, 191);
            this.enabledCheckBox.Name = StringResources.StringLookup.IM0WoZKgfo(7950);
            this.enabledCheckBox.Size = new System.Drawing.Size(74, 17);
            this.enabledCheckBox.TabIndex = 8;
            this.enabledCheckBox.Text = StringResources.StringLookup.IM0WoZKgfo(7992);
            this.enabledCheckBox.UseVisualStyleBackColor = true;
            this.enabledCheckBox.CheckedChanged += new System.EventHandler(this.RefreshControls);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Location = new System.Drawing.Point(739, 162);
            this.RefreshButton.Name = StringResources.StringLookup.IM0WoZKgfo(8004);
            this.RefreshButton.Size = new System.Drawing.Size(67, 23);
            this.RefreshButton.TabIndex = 1;
            this.RefreshButton.Text = StringResources.StringLookup.IM0WoZKgfo(8034);
            this.RefreshButton.UseVisualStyleBackColor = true;
            this.RefreshButton.Click += new System.EventHandler(this.OnRefreshRequested);
            // 
            // ClockStatusLabel
            // 
            this.ClockStatusLabel.Font = new System.Drawing.Font(StringResources.StringLookup.IM0WoZKgfo(1680), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClockStatusLabel.Location = new System.Drawing.Point(748, 6);
            this.ClockStatusLabel.Name = StringResources.StringLookup.IM0WoZKgfo(8046);
            this.ClockStatusLabel.Size = new System.Drawing.Size(286, 68);
            this.ClockStatusLabel.TabIndex = 15;
            this.ClockStatusLabel.Text = StringResources.StringLookup.IM0WoZKgfo(8070);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(1, 175);
            this.label6.Name = StringResources.StringLookup.IM0WoZKgfo(4946);
            this.label6.Size = new System.Drawing.Size(571, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = StringResources.StringLookup.IM0WoZKgfo(8246);
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Tick += new System.EventHandler(this.OnRefreshTimerTick);
            // 
            // SoundFileDialog
            // 
            this.SoundFileDialog.FileName = StringResources.StringLookup.IM0WoZKgfo(8344);
            // 
            // VersionLabel
            // 
            this.VersionLabel.AutoSize = true;
            this.VersionLabel.Location = new System.Drawing.Point(1, 197);
            this.VersionLabel.Name = StringResources.StringLookup.IM0WoZKgfo(8378);
            this.VersionLabel.Size = new System.Drawing.Size(608, 13);
            this.VersionLabel.TabIndex = 10;
            this.VersionLabel.Text = StringResources.StringLookup.IM0WoZKgfo(8396);
            // 
            // ReportUnknownCodesCheckBox
            // 
            this.ReportUnknownCodesCheckBox.AutoSize = true;
            this.ReportUnknownCodesCheckBox.Checked = true;
            this.ReportUnknownCodesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ReportUnknownCodesCheckBox.Font = new System.Drawing.Font(StringResources.StringLookup.IM0WoZKgfo(1680), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportUnknownCodesCheckBox.Location = new System.Drawing.Point(812, 166);
            this.ReportUnknownCodesCheckBox.Name = StringResources.StringLookup.IM0WoZKgfo(8510);
            this.ReportUnknownCodesCheckBox.Size = new System.Drawing.Size(134, 17);
            this.ReportUnknownCodesCheckBox.TabIndex = 8;
            this.ReportUnknownCodesCheckBox.Text = StringResources.StringLookup.IM0WoZKgfo(8566);
            this.ReportUnknownCodesCheckBox.UseVisualStyleBackColor = true;
            this.ReportUnknownCodesCheckBox.CheckedChanged += new System.EventHandler(this.RefreshControls);
            // 
            // MoveUpButton
            // 
            this.MoveUpButton.Location = new System.Drawing.Point(600, 175);
            this.MoveUpButton.Name = StringResources.StringLookup.IM0WoZKgfo(8588);
            this.MoveUpButton.Size = new System.Drawing.Size(59, 21);
            this.MoveUpButton.TabIndex = 16;
            this.MoveUpButton.Text = StringResources.StringLookup.IM0WoZKgfo(8608);
            this.MoveUpButton.UseVisualStyleBackColor = true;
            this.MoveUpButton.Click += new System.EventHandler(this.MoveRowUp);
            // 
            // MoveDownButton
            // 
            this.MoveDownButton.Location = new System.Drawing.Point(666, 187);
            this.MoveDownButton.Name = StringResources.StringLookup.IM0WoZKgfo(8616);
            this.MoveDownButton.Size = new System.Drawing.Size(61, 21);
            this.MoveDownButton.TabIndex = 16;
            this.MoveDownButton.Text = StringResources.StringLookup.IM0WoZKgfo(8640);
            this.MoveDownButton.UseVisualStyleBackColor = true;
            this.MoveDownButton.Click += new System.EventHandler(this.MoveRowDown);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = StringResources.StringLookup.IM0WoZKgfo(8648);
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.RestoreFromTray);
            // 
            // ClockEnabledCheckBox
            // 
            this.ClockEnabledCheckBox.AutoSize = true;
            this.ClockEnabledCheckBox.Location = new System.Drawing.Point(3, 6);
            this.ClockEnabledCheckBox.Name = StringResources.StringLookup.IM0WoZKgfo(8674);
            this.ClockEnabledCheckBox.Size = new System.Drawing.Size(50, 17);
            this.ClockEnabledCheckBox.TabIndex = 17;
            this.ClockEnabledCheckBox.Text = StringResources.StringLookup.IM0WoZKgfo(4684);
            this.ClockEnabledCheckBox.UseVisualStyleBackColor = true;
            this.ClockEnabledCheckBox.CheckedChanged += new System.EventHandler(this.OnClockEnabledChanged);
            // 
            // ThresholdHintLabel
            // 
            this.ThresholdHintLabel.AutoSize = true;
            this.ThresholdHintLabel.Location = new System.Drawing.Point(133, 8);
            this.ThresholdHintLabel.Name = StringResources.StringLookup.IM0WoZKgfo(8704);
            this.ThresholdHintLabel.Size = new System.Drawing.Size(70, 13);
            this.ThresholdHintLabel.TabIndex = 19;
            this.ThresholdHintLabel.Text = StringResources.StringLookup.IM0WoZKgfo(8720);
            // 
            // ClockRemarkTextBox
            // 
            this.ClockRemarkTextBox.Font = new System.Drawing.Font(StringResources.StringLookup.IM0WoZKgfo(1680), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClockRemarkTextBox.Location = new System.Drawing.Point(202, 4);
            this.ClockRemarkTextBox.Name = StringResources.StringLookup.IM0WoZKgfo(8736);
            this.ClockRemarkTextBox.Size = new System.Drawing.Size(89, 20);
            this.ClockRemarkTextBox.TabIndex = 20;
            this.ClockRemarkTextBox.Text = StringResources.StringLookup.IM0WoZKgfo(8764);
            // 
            // panelClock
            // 
            this.panelClock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelClock.Controls.Add(this.ClockMinuteNumeric);
            this.panelClock.Controls.Add(this.ClockHourNumeric);
            this.panelClock.Controls.Add(this.ClockRemarkTextBox);
            this.panelClock.Controls.Add(this.ClockEnabledCheckBox);
            this.panelClock.Controls.Add(this.ClockSeparatorLabel);
            this.panelClock.Controls.Add(this.ThresholdHintLabel);
            this.panelClock.Location = new System.Drawing.Point(745, 102);
            this.panelClock.Margin = new System.Windows.Forms.Padding(0);
            this.panelClock.Name = StringResources.StringLookup.IM0WoZKgfo(8784);
            this.panelClock.Size = new System.Drawing.Size(300, 30);
            this.panelClock.TabIndex = 21;
            // 
            // ClockMinuteNumeric
            // 
            this.ClockMinuteNumeric.Location = new System.Drawing.Point(100, 5);
            this.ClockMinuteNumeric.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.ClockMinuteNumeric.Name = StringResources.StringLookup.IM0WoZKgfo(8808);
            this.ClockMinuteNumeric.Size = new System.Drawing.Size(33, 20);
            this.ClockMinuteNumeric.TabIndex = 21;
            this.ClockMinuteNumeric.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.ClockMinuteNumeric.ValueChanged += new System.EventHandler(this.OnClockMinuteChanged);
            // 
            // ClockHourNumeric
            // 
            this.ClockHourNumeric.Location = new System.Drawing.Point(48, 5);
            this.ClockHourNumeric.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.ClockHourNumeric.Name = StringResources.StringLookup.IM0WoZKgfo(8860);
            this.ClockHourNumeric.Size = new System.Drawing.Size(33, 20);
            this.ClockHourNumeric.TabIndex = 21;
            this.ClockHourNumeric.Value = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.ClockHourNumeric.ValueChanged += new System.EventHandler(this.OnClockHourChanged);
            // 
            // ClockSeparatorLabel
            // 
            this.ClockSeparatorLabel.AutoSize = true;
            this.ClockSeparatorLabel.Location = new System.Drawing.Point(82, 8);
            this.ClockSeparatorLabel.Name = StringResources.StringLookup.IM0WoZKgfo(8908);
            this.ClockSeparatorLabel.Size = new System.Drawing.Size(19, 13);
            this.ClockSeparatorLabel.TabIndex = 19;
            this.ClockSeparatorLabel.Text = StringResources.StringLookup.IM0WoZKgfo(6718);
            // 
            // CheckTimer
            // 
            this.CheckTimer.Interval = 1000;
            this.CheckTimer.Tick += new System.EventHandler(this.CheckReminderTime);
            // 
            // ShowMessageButton
            // 
            this.ShowMessageButton.Location = new System.Drawing.Point(962, 162);
            this.ShowMessageButton.Name = StringResources.StringLookup.IM0WoZKgfo(8926);
            this.ShowMessageButton.Size = new System.Drawing.Size(75, 23);
            this.ShowMessageButton.TabIndex = 22;
            this.ShowMessageButton.Text = StringResources.StringLookup.IM0WoZKgfo(8972);
            this.ShowMessageButton.UseVisualStyleBackColor = true;
            this.ShowMessageButton.Click += new System.EventHandler(this.OnShowMessage);
            // 
            // MoreTimersButton
            // 
            this.MoreTimersButton.Location = new System.Drawing.Point(948, 190);
            this.MoreTimersButton.Name = StringResources.StringLookup.IM0WoZKgfo(8986);
            this.MoreTimersButton.Size = new System.Drawing.Size(97, 23);
            this.MoreTimersButton.TabIndex = 23;
            this.MoreTimersButton.Text = StringResources.StringLookup.IM0WoZKgfo(5016);
            this.MoreTimersButton.UseVisualStyleBackColor = true;
            this.MoreTimersButton.Click += new System.EventHandler(this.OnShowMoreTimers);
            // 
            // ClockTimer
            // 
            this.ClockTimer.Enabled = true;
            this.ClockTimer.Tick += new System.EventHandler(this.CheckClockReminders);
            // 
            // FormReminderBase
            // 
            this.AcceptButton = this.RefreshButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1046, 520);
            this.Controls.Add(this.MoreTimersButton);
            this.Controls.Add(this.ShowMessageButton);
            this.Controls.Add(this.panelClock);
            this.Controls.Add(this.MoveDownButton);
            this.Controls.Add(this.ClockStatusLabel);
            this.Controls.Add(this.MoveUpButton);
            this.Controls.Add(this.VersionLabel);
            this.Controls.Add(this.RefreshButton);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ThresholdLabel);
            this.Controls.Add(this.intervalUpDown);
            this.Controls.Add(this.ReportUnknownCodesCheckBox);
            this.Controls.Add(this.enabledCheckBox);
            this.Controls.Add(this.SettingsGroupBox);
            this.DoubleBuffered = true;
            this.Name = StringResources.StringLookup.IM0WoZKgfo(9036);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.Resize += new System.EventHandler(this.OpenMinimizeOptions);
            this.SettingsGroupBox.ResumeLayout(false);
            this.SettingsGroupBox.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.ButtonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRangeRatio)).EndInit();
            this.CarrierGroupBox.ResumeLayout(false);
            this.CarrierGroupBox.PerformLayout();
            this.InputLayoutPanel.ResumeLayout(false);
            this.InputLayoutPanel.PerformLayout();
            this.CarrierPanel.ResumeLayout(false);
            this.CarrierPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).EndInit();
            this.panelClock.ResumeLayout(false);
            this.panelClock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClockMinuteNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClockHourNumeric)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
