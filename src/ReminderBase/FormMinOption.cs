/*
 * Dialog that asks how minimizing should behave, normal or compact, and whether to remember the
 * choice; its only button closes it, and the caller then reads RememberMinOption and
 * MinChooseNormal.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ReminderBase
{
	public partial class FormMinOption : Form
	{
		private IContainer components;

		private RadioButton rbMinCompactForm;

		private RadioButton rbMinChooseNormal;

		private CheckBox cbRememerMinOption;

		private Button button;

		public FormMinOption(bool minChooseNormal)
		{
			Startup2.Bootstrapper.Warmup();
			InitializeComponent();
			// Runs after InitializeComponent so it overrides the compact default; passing false
			// leaves compact selected.
			rbMinChooseNormal.Checked = minChooseNormal;
		}

		public bool RememberMinOption()
		{
			return cbRememerMinOption.Checked;
		}

		public bool MinChooseNormal()
		{
			return rbMinChooseNormal.Checked;
		}

		private void button_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			rbMinCompactForm = new RadioButton();
			rbMinChooseNormal = new RadioButton();
			cbRememerMinOption = new CheckBox();
			button = new Button();
			SuspendLayout();
			rbMinCompactForm.AutoSize = true;
			rbMinCompactForm.Checked = true;
			rbMinCompactForm.Location = new Point(166, 22);
			rbMinCompactForm.Name = StringResources.StringLookup.IM0WoZKgfo(4430);
			rbMinCompactForm.Size = new Size(145, 17);
			rbMinCompactForm.TabIndex = 0;
			rbMinCompactForm.TabStop = true;
			rbMinCompactForm.Text = StringResources.StringLookup.IM0WoZKgfo(4478);
			rbMinCompactForm.UseVisualStyleBackColor = true;
			rbMinChooseNormal.AutoSize = true;
			rbMinChooseNormal.Location = new Point(35, 22);
			rbMinChooseNormal.Name = StringResources.StringLookup.IM0WoZKgfo(4502);
			rbMinChooseNormal.Size = new Size(109, 17);
			rbMinChooseNormal.TabIndex = 0;
			rbMinChooseNormal.Text = StringResources.StringLookup.IM0WoZKgfo(4540);
			rbMinChooseNormal.UseVisualStyleBackColor = true;
			cbRememerMinOption.AutoSize = true;
			cbRememerMinOption.Location = new Point(12, 61);
			cbRememerMinOption.Name = StringResources.StringLookup.IM0WoZKgfo(4558);
			cbRememerMinOption.Size = new Size(74, 17);
			cbRememerMinOption.TabIndex = 1;
			cbRememerMinOption.Text = StringResources.StringLookup.IM0WoZKgfo(4600);
			cbRememerMinOption.UseVisualStyleBackColor = true;
			button.Location = new Point(139, 63);
			button.Name = StringResources.StringLookup.IM0WoZKgfo(4612);
			button.Size = new Size(75, 23);
			button.TabIndex = 2;
			button.Text = StringResources.StringLookup.IM0WoZKgfo(4632);
			button.UseVisualStyleBackColor = true;
			button.Click += button_Click;
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(341, 98);
			base.ControlBox = false;
			base.Controls.Add(button);
			base.Controls.Add(cbRememerMinOption);
			base.Controls.Add(rbMinChooseNormal);
			base.Controls.Add(rbMinCompactForm);
			base.Name = StringResources.StringLookup.IM0WoZKgfo(4640);
			base.StartPosition = FormStartPosition.CenterScreen;
			Text = StringResources.StringLookup.IM0WoZKgfo(4670);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
