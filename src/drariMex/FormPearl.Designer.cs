namespace drariMex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using ReminderBase;
    using Startup2;
    
    public class FormPearl : FormReminderBase
    {
        private IContainer components;
        private DataGridView dataGridView;
        private DataGridViewTextBoxColumn column1;
        private DataGridViewTextBoxColumn column2;
        private DataGridViewTextBoxColumn column3;
        private DataGridViewTextBoxColumn column4;
        private DataGridViewTextBoxColumn column5;
        private DataGridViewTextBoxColumn column6;
        private DataGridViewTextBoxColumn column7;
        private DataGridViewTextBoxColumn column8;
        private DataGridViewTextBoxColumn column9;
        private DataGridViewTextBoxColumn column10;
        private DataGridViewTextBoxColumn column11;
        private DataGridViewTextBoxColumn column12;
        private DataGridViewTextBoxColumn column13;
        private DataGridViewTextBoxColumn column14;
        private DataGridViewTextBoxColumn column15;
        private DataGridViewTextBoxColumn column16;
        private DataGridViewTextBoxColumn column17;
        
        public FormPearl()
        {
            Bootstrap();
            InitializeComponent();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void CaseInit()
        {
            ReminderGrid = dataGridView;
            string[] 名称参数 = { StringResources.StringLookup.IM0WoZKgfo(352), StringResources.StringLookup.IM0WoZKgfo(12), StringResources.StringLookup.IM0WoZKgfo(34), StringResources.StringLookup.IM0WoZKgfo(60), StringResources.StringLookup.IM0WoZKgfo(88), StringResources.StringLookup.IM0WoZKgfo(120) };
            SetGdvLoadSaveIndexs(名称参数);
            conffile = StringResources.StringLookup.IM0WoZKgfo(136);
            tburl = StringResources.StringLookup.IM0WoZKgfo(166);
            ReadMarketOneByOne = false;
            regchecksufix = StringResources.StringLookup.IM0WoZKgfo(266);
            mkt = new GardarixMarket(dataGridView);
            DetectMarketProxy(mkt);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FormPearl_Load(object sender, EventArgs e)
        {
            if (ShowAgreement)
            {
                FormAgreementWithdraw o = new FormAgreementWithdraw();
                SetAgreementSource(o, StringResources.StringLookup.IM0WoZKgfo(288));
                ShowAsDialog(o);
                if (!o.agree)
                {
                    ExitApplication(0);
                }
                ShowAgreement = !IsChecked(o.checkBoxNotShowAgain);
            }
            SubscribeCellValueChanged(ReminderGrid, new DataGridViewCellEventHandler(dgv_CellValueChanged));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void GdvCellValueChanged(DataGridViewCellEventArgs e)
        {
            CheckPriceHighLowThrehold(e);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                DisposeObject(components);
            }
            base.Dispose(disposing);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            dataGridView = new DataGridView();
            column1 = new DataGridViewTextBoxColumn();
            column2 = new DataGridViewTextBoxColumn();
            column3 = new DataGridViewTextBoxColumn();
            column4 = new DataGridViewTextBoxColumn();
            column5 = new DataGridViewTextBoxColumn();
            column6 = new DataGridViewTextBoxColumn();
            column7 = new DataGridViewTextBoxColumn();
            column8 = new DataGridViewTextBoxColumn();
            column9 = new DataGridViewTextBoxColumn();
            column10 = new DataGridViewTextBoxColumn();
            column11 = new DataGridViewTextBoxColumn();
            column12 = new DataGridViewTextBoxColumn();
            column13 = new DataGridViewTextBoxColumn();
            column14 = new DataGridViewTextBoxColumn();
            column15 = new DataGridViewTextBoxColumn();
            column16 = new DataGridViewTextBoxColumn();
            column17 = new DataGridViewTextBoxColumn();
            BeginInitialize(dataGridView);
            SuspendControlLayout(this);
            SetAnchor(dataGridView, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            SetAutoSizeColumnsMode(dataGridView, DataGridViewAutoSizeColumnsMode.Fill);
            SetColumnHeadersHeightSizeMode(dataGridView, DataGridViewColumnHeadersHeightSizeMode.AutoSize);
            AddColumns(GetColumns(dataGridView), new DataGridViewColumn[] { column1, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12, column13, column14, column15, column16, column17 });
            SetLocation(dataGridView, new System.Drawing.Point(4, 225));
            SetName(dataGridView, StringResources.StringLookup.IM0WoZKgfo(302));
            SetSize(dataGridView, new System.Drawing.Size(1055, 244));
            SetTabIndex(dataGridView, 18);
            SetHeaderText(column1, StringResources.StringLookup.IM0WoZKgfo(340));
            SetColumnName(column1, StringResources.StringLookup.IM0WoZKgfo(352));
            SetBackColor(dataGridViewCellStyle1, MakeColor(224, 224, 224));
            SetDefaultCellStyle(column2, dataGridViewCellStyle1);
            SetHeaderText(column2, StringResources.StringLookup.IM0WoZKgfo(364));
            SetColumnName(column2, StringResources.StringLookup.IM0WoZKgfo(12));
            SetReadOnly(column2, true);
            SetBackColor(dataGridViewCellStyle2, MakeColor(224, 224, 224));
            SetDefaultCellStyle(column3, dataGridViewCellStyle2);
            SetHeaderText(column3, StringResources.StringLookup.IM0WoZKgfo(376));
            SetColumnName(column3, StringResources.StringLookup.IM0WoZKgfo(386));
            SetReadOnly(column3, true);
            SetBackColor(dataGridViewCellStyle3, MakeColor(224, 224, 224));
            SetDefaultCellStyle(column4, dataGridViewCellStyle3);
            SetHeaderText(column4, StringResources.StringLookup.IM0WoZKgfo(406));
            SetColumnName(column4, StringResources.StringLookup.IM0WoZKgfo(422));
            SetReadOnly(column4, true);
            SetHeaderText(column5, StringResources.StringLookup.IM0WoZKgfo(436));
            SetColumnName(column5, StringResources.StringLookup.IM0WoZKgfo(34));
            SetHeaderText(column6, StringResources.StringLookup.IM0WoZKgfo(452));
            SetColumnName(column6, StringResources.StringLookup.IM0WoZKgfo(60));
            SetBackColor(dataGridViewCellStyle4, MakeColor(224, 224, 224));
            SetDefaultCellStyle(column7, dataGridViewCellStyle4);
            SetHeaderText(column7, StringResources.StringLookup.IM0WoZKgfo(468));
            SetColumnName(column7, StringResources.StringLookup.IM0WoZKgfo(478));
            SetReadOnly(column7, true);
            SetHeaderText(column8, StringResources.StringLookup.IM0WoZKgfo(494));
            SetColumnName(column8, StringResources.StringLookup.IM0WoZKgfo(88));
            SetBackColor(dataGridViewCellStyle5, MakeColor(224, 224, 224));
            SetDefaultCellStyle(column9, dataGridViewCellStyle5);
            SetHeaderText(column9, StringResources.StringLookup.IM0WoZKgfo(510));
            SetColumnName(column9, StringResources.StringLookup.IM0WoZKgfo(520));
            SetReadOnly(column9, true);
            SetBackColor(dataGridViewCellStyle6, MakeColor(224, 224, 224));
            SetDefaultCellStyle(column10, dataGridViewCellStyle6);
            SetHeaderText(column10, StringResources.StringLookup.IM0WoZKgfo(548));
            SetColumnName(column10, StringResources.StringLookup.IM0WoZKgfo(558));
            SetReadOnly(column10, true);
            SetBackColor(dataGridViewCellStyle7, MakeColor(224, 224, 224));
            SetDefaultCellStyle(column11, dataGridViewCellStyle7);
            SetHeaderText(column11, StringResources.StringLookup.IM0WoZKgfo(582));
            SetColumnName(column11, StringResources.StringLookup.IM0WoZKgfo(594));
            SetReadOnly(column11, true);
            SetBackColor(dataGridViewCellStyle8, MakeColor(224, 224, 224));
            SetDefaultCellStyle(column12, dataGridViewCellStyle8);
            SetHeaderText(column12, StringResources.StringLookup.IM0WoZKgfo(616));
            SetColumnName(column12, StringResources.StringLookup.IM0WoZKgfo(628));
            SetReadOnly(column12, true);
            SetBackColor(dataGridViewCellStyle9, MakeColor(224, 224, 224));
            SetDefaultCellStyle(column13, dataGridViewCellStyle9);
            SetHeaderText(column13, StringResources.StringLookup.IM0WoZKgfo(648));
            SetColumnName(column13, StringResources.StringLookup.IM0WoZKgfo(660));
            SetReadOnly(column13, true);
            SetBackColor(dataGridViewCellStyle10, MakeColor(224, 224, 224));
            SetDefaultCellStyle(column14, dataGridViewCellStyle10);
            SetHeaderText(column14, StringResources.StringLookup.IM0WoZKgfo(674));
            SetColumnName(column14, StringResources.StringLookup.IM0WoZKgfo(686));
            SetReadOnly(column14, true);
            SetHeaderText(column15, StringResources.StringLookup.IM0WoZKgfo(698));
            SetColumnName(column15, StringResources.StringLookup.IM0WoZKgfo(714));
            SetVisible(column15, false);
            SetHeaderText(column16, StringResources.StringLookup.IM0WoZKgfo(748));
            SetColumnName(column16, StringResources.StringLookup.IM0WoZKgfo(756));
            SetVisible(column16, false);
            SetHeaderText(column17, StringResources.StringLookup.IM0WoZKgfo(768));
            SetColumnName(column17, StringResources.StringLookup.IM0WoZKgfo(120));
            SetAutoScaleMode(this, AutoScaleMode.None);
            SetClientSize(this, new System.Drawing.Size(1072, 481));
            AddControl(GetControls(this), dataGridView);
            SetControlName(this, StringResources.StringLookup.IM0WoZKgfo(776));
            SetText(this, StringResources.StringLookup.IM0WoZKgfo(798));
            AddLoadHandler(this, new EventHandler(FormPearl_Load));
            SetChildIndex(GetControls(this), label6, 0);
            SetChildIndex(GetControls(this), dataGridView, 0);
            EndInitialize(dataGridView);
            ResumeControlLayout(this, false);
            PerformControlLayout(this);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Bootstrap()
        {
            Bootstrapper.Warmup();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DetectMarketProxy(object e)
        {
            ((MarketBase)e).DetectProxy();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAgreementSource(object e, object m)
        {
            ((FormAgreementWithdraw)e).SetSrc((string)m);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowAsDialog(object e)
        {
            return ((Form)e).ShowDialog();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExitApplication(int e)
        {
            Environment.Exit(e);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object e)
        {
            return ((CheckBox)e).Checked;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SubscribeCellValueChanged(object e, object m)
        {
            ((DataGridView)e).CellValueChanged += (DataGridViewCellEventHandler)m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object e)
        {
            ((System.IDisposable)e).Dispose();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, AnchorStyles m)
        {
            ((Control)e).Anchor = m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSizeColumnsMode(object e, DataGridViewAutoSizeColumnsMode m)
        {
            ((DataGridView)e).AutoSizeColumnsMode = m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object e, DataGridViewColumnHeadersHeightSizeMode m)
        {
            ((DataGridView)e).ColumnHeadersHeightSizeMode = m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object e)
        {
            return ((DataGridView)e).Columns;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumns(object e, object m)
        {
            ((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])m);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, Point m)
        {
            ((Control)e).Location = m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object e, object m)
        {
            ((Control)e).Name = (string)m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object e, System.Drawing.Size m)
        {
            ((Control)e).Size = m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int m)
        {
            ((Control)e).TabIndex = m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object e, object m)
        {
            ((DataGridViewColumn)e).HeaderText = (string)m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object m)
        {
            ((DataGridViewColumn)e).Name = (string)m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color MakeColor(int e, int m, int o)
        {
            return Color.FromArgb(e, m, o);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object e, Color m)
        {
            ((DataGridViewCellStyle)e).BackColor = m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDefaultCellStyle(object e, object m)
        {
            ((DataGridViewBand)e).DefaultCellStyle = (DataGridViewCellStyle)m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(object e, bool m)
        {
            ((DataGridViewBand)e).ReadOnly = m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisible(object e, bool m)
        {
            ((DataGridViewBand)e).Visible = m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object e, AutoScaleMode m)
        {
            ((ContainerControl)e).AutoScaleMode = m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, System.Drawing.Size m)
        {
            ((Form)e).ClientSize = m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((Control)e).Controls;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object m)
        {
            ((Control.ControlCollection)e).Add((Control)m);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object m)
        {
            ((Control)e).Name = (string)m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object e, object m)
        {
            ((Control)e).Text = (string)m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object e, object m)
        {
            ((Form)e).Load += (EventHandler)m;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object e, object m, int o)
        {
            ((Control.ControlCollection)e).SetChildIndex((Control)m, o);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool m)
        {
            ((Control)e).ResumeLayout(m);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((Control)e).PerformLayout();
        }
    }
}
