using System;
using System.Windows.Forms;

namespace ReminderBase
{
    partial class FormAgreementWithdraw
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object e, object m)
        {
            ((Control)e).Text = (string)m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object e, bool m)
        {
            ((Control)e).Enabled = m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool m)
        {
            ((Control)e).AutoSize = m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, System.Drawing.Point m)
        {
            ((Control)e).Location = m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object m)
        {
            ((Control)e).Name = (string)m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSize(object e, System.Drawing.Size m)
        {
            ((Control)e).Size = m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int m)
        {
            ((Control)e).TabIndex = m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object e, bool m)
        {
            ((ButtonBase)e).UseVisualStyleBackColor = m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(object e, object m)
        {
            ((CheckBox)e).CheckedChanged += (EventHandler)m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object e, object m)
        {
            ((Control)e).Click += (EventHandler)m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderStyle(object e, BorderStyle m)
        {
            ((Label)e).BorderStyle = m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFlatStyle(object e, FlatStyle m)
        {
            ((Label)e).FlatStyle = m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFont(object e, object m)
        {
            ((Control)e).Font = (System.Drawing.Font)m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMargin(object e, Padding m)
        {
            ((Control)e).Margin = m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWarningColor()
        {
            return System.Drawing.Color.DarkRed;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object e, System.Drawing.Color m)
        {
            ((Control)e).ForeColor = m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetChecked(object e, bool m)
        {
            ((CheckBox)e).Checked = m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckState(object e, CheckState m)
        {
            ((CheckBox)e).CheckState = m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAcceptButton(object e, object m)
        {
            ((Form)e).AcceptButton = (IButtonControl)m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object e, AutoScaleMode m)
        {
            ((ContainerControl)e).AutoScaleMode = m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, System.Drawing.Size m)
        {
            ((Form)e).ClientSize = m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((Control)e).Controls;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object m)
        {
            ((Control.ControlCollection)e).Add((Control)m);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormName(object e, object m)
        {
            ((Control)e).Name = (string)m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object e, FormStartPosition m)
        {
            ((Form)e).StartPosition = m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormClosingHandler(object e, object m)
        {
            ((Form)e).FormClosing += (FormClosingEventHandler)m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object e, object m)
        {
            ((Form)e).Load += (EventHandler)m;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool m)
        {
            ((Control)e).ResumeLayout(m);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((Control)e).PerformLayout();
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label linkLabel1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.CheckBox checkBoxNotShowAgain;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            checkBox1 = new System.Windows.Forms.CheckBox();
            button1 = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            linkLabel1 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            checkBoxNotShowAgain = new System.Windows.Forms.CheckBox();
            SuspendControlLayout(this);
            // checkBox1
            SetAutoSize(checkBox1, true);
            SetLocation(checkBox1, new System.Drawing.Point(27, 84));
            SetControlName(checkBox1, StringResources.StringLookup.IM0WoZKgfo(1440));
            SetSize(checkBox1, new System.Drawing.Size(572, 24));
            SetTabIndex(checkBox1, 14);
            SetControlText(checkBox1, StringResources.StringLookup.IM0WoZKgfo(1472));
            SetUseVisualStyleBackColor(checkBox1, true);
            AddCheckedChangedHandler(checkBox1, new System.EventHandler(this.checkBox1_CheckedChanged));
            // button1
            SetControlEnabled(button1, false);
            SetLocation(button1, new System.Drawing.Point(163, 164));
            SetControlName(button1, StringResources.StringLookup.IM0WoZKgfo(1544));
            SetSize(button1, new System.Drawing.Size(75, 32));
            SetTabIndex(button1, 16);
            SetControlText(button1, StringResources.StringLookup.IM0WoZKgfo(1570));
            SetUseVisualStyleBackColor(button1, true);
            AddClickHandler(button1, new System.EventHandler(this.button1_Click));
            // button2
            SetLocation(button2, new System.Drawing.Point(380, 164));
            SetControlName(button2, StringResources.StringLookup.IM0WoZKgfo(1578));
            SetSize(button2, new System.Drawing.Size(75, 32));
            SetTabIndex(button2, 16);
            SetControlText(button2, StringResources.StringLookup.IM0WoZKgfo(1606));
            SetUseVisualStyleBackColor(button2, true);
            AddClickHandler(button2, new System.EventHandler(this.button2_Click));
            // linkLabel1
            SetAutoSize(linkLabel1, true);
            SetBorderStyle(linkLabel1, System.Windows.Forms.BorderStyle.FixedSingle);
            SetFlatStyle(linkLabel1, System.Windows.Forms.FlatStyle.Popup);
            SetFont(linkLabel1, new System.Drawing.Font(StringResources.StringLookup.IM0WoZKgfo(1614), 15.75f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 134));
            SetLocation(linkLabel1, new System.Drawing.Point(184, 40));
            SetMargin(linkLabel1, new System.Windows.Forms.Padding(4, 0, 4, 0));
            SetControlName(linkLabel1, StringResources.StringLookup.IM0WoZKgfo(1630));
            SetSize(linkLabel1, new System.Drawing.Size(264, 23));
            SetTabIndex(linkLabel1, 17);
            SetControlText(linkLabel1, StringResources.StringLookup.IM0WoZKgfo(1652));
            AddClickHandler(linkLabel1, new System.EventHandler(this.linkLabel1_Clicked));
            // label1
            SetAutoSize(label1, true);
            SetFont(label1, new System.Drawing.Font(StringResources.StringLookup.IM0WoZKgfo(1680), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
            SetForeColor(label1, GetWarningColor());
            SetLocation(label1, new System.Drawing.Point(48, 120));
            SetControlName(label1, StringResources.StringLookup.IM0WoZKgfo(1724));
            SetSize(label1, new System.Drawing.Size(551, 26));
            SetTabIndex(label1, 18);
            SetControlText(label1, StringResources.StringLookup.IM0WoZKgfo(1740));
            // checkBoxNotShowAgain
            SetAutoSize(checkBoxNotShowAgain, true);
            SetChecked(checkBoxNotShowAgain, true);
            SetCheckState(checkBoxNotShowAgain, System.Windows.Forms.CheckState.Checked);
            SetFont(checkBoxNotShowAgain, new System.Drawing.Font(StringResources.StringLookup.IM0WoZKgfo(1680), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
            SetLocation(checkBoxNotShowAgain, new System.Drawing.Point(24, 200));
            SetControlName(checkBoxNotShowAgain, StringResources.StringLookup.IM0WoZKgfo(1922));
            SetSize(checkBoxNotShowAgain, new System.Drawing.Size(98, 17));
            SetTabIndex(checkBoxNotShowAgain, 19);
            SetControlText(checkBoxNotShowAgain, StringResources.StringLookup.IM0WoZKgfo(1966));
            SetUseVisualStyleBackColor(checkBoxNotShowAgain, true);
            // FormAgreementWithdraw
            SetAcceptButton(this, button2);
            SetAutoScaleMode(this, System.Windows.Forms.AutoScaleMode.None);
            SetClientSize(this, new System.Drawing.Size(681, 234));
            AddControl(GetControls(this), checkBoxNotShowAgain);
            AddControl(GetControls(this), label1);
            AddControl(GetControls(this), linkLabel1);
            AddControl(GetControls(this), button2);
            AddControl(GetControls(this), button1);
            AddControl(GetControls(this), checkBox1);
            SetFont(this, new System.Drawing.Font(StringResources.StringLookup.IM0WoZKgfo(1680), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
            SetFormName(this, StringResources.StringLookup.IM0WoZKgfo(1982));
            SetStartPosition(this, System.Windows.Forms.FormStartPosition.CenterScreen);
            SetControlText(this, StringResources.StringLookup.IM0WoZKgfo(2028));
            AddFormClosingHandler(this, new System.Windows.Forms.FormClosingEventHandler(this.FormAgreementWithdraw_FormClosing));
            AddLoadHandler(this, new System.EventHandler(this.FormAgreementWithdraw_Load));
            ResumeControlLayout(this, false);
            PerformControlLayout(this);
        }
        #endregion
    }
}
