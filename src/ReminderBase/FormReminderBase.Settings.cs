/*
 * Saves the form's settings to a text file in the application's base directory and reads them
 * back. SaveSettings writes a fixed sequence of lines: a "#[base]" header, window size, options,
 * minimize choice, daily clock, an "[engineclock]" section closed by "#", the extension hook's
 * data, one line per reminder account, the interval, the agreement flag, and finally the grid
 * rows. LoadSettings must consume exactly that sequence, so any change to one method needs the
 * same change in the other. Closing the form saves, and the refresh timer re-arms itself only
 * while enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;


namespace ReminderBase
{
    partial class FormReminderBase
    {
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveSettings(){
            StreamWriter objWriter;
            string s;
            // The path-only StreamWriter constructor replaces any existing file rather than
            // appending to it.
            objWriter = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + conffile);
		s = "#[base]";
		objWriter.WriteLine(s);
		// The stored SavedWidth and SavedHeight are written while the form is minimized, so the
		// minimized size is never recorded.
		if (WindowState != FormWindowState.Minimized)
			s = this.Width + "," + this.Height;
		else
			s = SavedWidth + "," + SavedHeight;
		objWriter.WriteLine(s);
		// The trailing comma leaves an empty last field, and the loader reads only the first
		// three.
		s = ShowMessageCheckBox.Checked.ToString() + "," + PlaySoundCheckBox.Checked.ToString() + "," + numericUpDownRangeRatio.Value.ToString() + ",";
		objWriter.WriteLine(s);
		s = RememberMinimizeChoice.ToString() + "," + MinimizeNormally.ToString() + ",";
		objWriter.WriteLine(s);
                s = ClockEnabledCheckBox.Checked.ToString() + "," + ClockHourNumeric.Value.ToString() + "," + ClockMinuteNumeric.Value.ToString() + "," + ClockRemarkTextBox.Text + ",";
		objWriter.WriteLine(s);
		// LoadSettings skips this header line by reading two lines in a row after the clock line.
		objWriter.WriteLine("[engineclock]");
		foreach (ClockInfo x in ClockInfos)
		{
		    objWriter.WriteLine(x.enabled.ToString()+","+x.perwhat+","+x.freq+","+x.hour+","+x.minute+","+x.remark);
		}
		// The loader reads ClockInfo lines until it meets this terminator.
		objWriter.WriteLine("#");
		// Whatever is written here must be read back by LoadMoreFromFile at the same point,
		// because the loader moves straight on to the reminder lines afterwards.
		SaveMoreToFile(objWriter);
	        int y = 0;
	        while ( y < ReminderCheckBoxes.Count)
	        {
			// These five lists are indexed in parallel, so each needs at least
			// ReminderCheckBoxes.Count entries.
			CheckBox obj = ReminderCheckBoxes[y];
	        	TextBox tbCell = tbCells[y];
	        	TextBox loginTextBox = LoginTextBoxes[y];
	        	ComboBox cbCarrier = cbCarriers[y];
	        	TextBox tbPasswd = tbPasswds[y];
	        	
	        	var passwd = tbPasswd .Text;
	        	// The password is written as Base64 of its Encoding.Default bytes, and
	        	// LoadSettings reverses this with the same encoding.
	        	s = obj.Checked.ToString() + "," + cbCarrier.Text + "," + tbCell.Text.Trim() + "," + Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(passwd)) + "," + loginTextBox.Text.Trim();
			objWriter.WriteLine(s);
	
			y=y+1;
	        }
		objWriter.WriteLine(intervalUpDown.Value);
		objWriter.WriteLine(ShowAgreement.ToString());
	
                // The grid's trailing new-row placeholder is skipped so that it is not restored as
                // data.
                foreach (DataGridViewRow row in ReminderGrid.Rows)
                {
                	if (!row.IsNewRow)
                		objWriter.WriteLine(JoinRowColumns(row));
                }
                objWriter.Close();
        }
	/// <summary>
	/// Empty extension hook, called right after the "#" that ends the clock section, to read what
	/// SaveMoreToFile wrote.
	/// </summary>
	public virtual void LoadMoreFromFile(StreamReader objReader)
	{
	}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 void FillComboCells(DataGridViewRow row, string[] cs)
{
	// k indexes cs in the same order as SaveColumnIndexes. For example, with indexes {0,2,5} and
	// cs ["a","b"], cell 0 gets "a" and cell 2 gets "b", and the method returns when k reaches 2.
	int k=-1;
	foreach(int x in SaveColumnIndexes)
	{	k++;
		if (k >= cs.Length)
			return;
		// Combo cells keep their default when the saved text is not among their Items, instead of
		// getting a value the combo box cannot list.
		if (row.Cells[x] is DataGridViewComboBoxCell && !((DataGridViewComboBoxCell)row.Cells[x]).Items.Contains(cs[k]))
			continue;
		row.Cells[x].Value = cs[k];
	}
}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void LayoutWithoutPanelWarningInterval()
		{
			ButtonPanel.Visible=false;
			// The three controls are shifted right by 30, 60 and 90 pixels, so the gap between
			// each pair widens by 30.
			int x=30;
			PlaySoundCheckBox.Location = new Point(PlaySoundCheckBox.Location.X + x, PlaySoundCheckBox.Location.Y);
			TestSoundButton.Location = new Point(TestSoundButton.Location.X + x * 2, TestSoundButton.Location.Y);
			SoundFileButton.Location = new Point(SoundFileButton.Location.X + x * 3, SoundFileButton.Location.Y);
		}
        private void LoadSettings()
        {
            StreamReader objReader=null; //create stream reader object
            string myPath;
            myPath = AppDomain.CurrentDomain.BaseDirectory + conffile;
            if (!File.Exists(myPath))
            {
                // When no file exists, the grid is still marked loaded and every control keeps its
                // default.
                gdvLoaded = true;
                return;
            }
            objReader = new StreamReader(myPath);
            try
            { //try to read line from file
            var Tolay = objReader.ReadLine();
            // Skips the leading "#[base]" header, along with any other lines that start with '#'.
            while (Tolay.IndexOf('#') == 0)
            	Tolay = objReader.ReadLine();
            string[] values = Tolay.Split(',');
                SavedWidth =Convert.ToInt32(values[0]);SavedHeight =Convert.ToInt32(values[1]);
                        this.Size = new System.Drawing.Size(SavedWidth, SavedHeight);

                Tolay = objReader.ReadLine();
                values = Tolay.Split(',');
                ShowMessageCheckBox.Checked = Convert.ToBoolean(values[0]);
                PlaySoundCheckBox.Checked = Convert.ToBoolean(values[1]);
                numericUpDownRangeRatio.Value = Convert.ToDecimal(values[2]);

                Tolay=objReader.ReadLine();
             values = Tolay.Split(',');
                // The order here differs from the file's, but the indexes match SaveSettings.
                MinimizeNormally = Convert.ToBoolean(values[1]);
                RememberMinimizeChoice = Convert.ToBoolean(values[0]);
                
                Tolay = objReader.ReadLine();
                values = Tolay.Split(',');
                ClockEnabledCheckBox.Checked=Convert.ToBoolean(values[0]);
                ClockHourNumeric.Value=Convert.ToDecimal(values[1]);
                ClockMinuteNumeric.Value=Convert.ToDecimal(values[2]);
                ClockRemarkTextBox.Text=values[3];
                Tolay=objReader.ReadLine();
                Tolay=objReader.ReadLine();
                while (string.Compare(Tolay, "#") != 0)
                {
                	values = Tolay.Split(',');
                	ClockInfo x=new ClockInfo();
                	x.enabled=Convert.ToBoolean(values[0]);
                	x.perwhat=values[1];
                	x.freq=values[2];
                	x.hour=Convert.ToInt32(values[3]);
                	x.minute=Convert.ToInt32(values[4]);
                	x.remark=values[5];
			ClockInfos.Add(x);
                	Tolay=objReader.ReadLine();
                }
		// Must run here, between the clock section and the reminder lines, to mirror SaveSettings.
		LoadMoreFromFile(objReader);
                for (int i = 0; i < ReminderCheckBoxes.Count; i++)
                {
                    CheckBox obj = ReminderCheckBoxes[i];
                    TextBox tbCell = tbCells[i];
                    TextBox loginTextBox = LoginTextBoxes[i];
                    ComboBox cbCarrier = cbCarriers[i];
                    TextBox tbPasswd = tbPasswds[i];
              	    Tolay = objReader.ReadLine();
                    values = Tolay.Split(',');
                    obj.Checked = Convert.ToBoolean(values[0]);
                    cbCarrier.Text = values[1];
                    tbCell.Text = values[2];
                    tbPasswd.Text = System.Text.Encoding.Default.GetString(Convert.FromBase64String(values[3]));
                    loginTextBox.Text = values[4];
                }
		   	Tolay =objReader.ReadLine();
		   	intervalUpDown.Value=Convert.ToDecimal(Tolay);
		   	Tolay =objReader.ReadLine();
		   	ShowAgreement=Convert.ToBoolean(Tolay);
                while ((Tolay = objReader.ReadLine()) != null)
                {
                    // read file line by line  
                    values = Tolay.Split(',');
                    // Inserting at Count-1 puts the new row before the placeholder row, so Count-2
                    // is the inserted row. For example, Count 1 becomes 2, and row 0 is filled.
                    ReminderGrid.Rows.Insert(ReminderGrid.Rows.Count - 1, 1);
                    FillComboCells(ReminderGrid.Rows[ReminderGrid.Rows.Count - 2], values);
                }
               
            }
            catch
            {
                // Any parse failure, including a null line at end of file, copies the file to a
                // timestamped backup under the relative working directory. Values applied before
                // the failure stay in place.
                File.Copy(myPath, "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + conffile, true);
            }
            finally
            {
                gdvLoaded = true;
                objReader.Close();
            }
            gdvLoaded = true;

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MaybeShowRandomTip()
        {
		if (SavedReminderIndex <= 2)
			return;
		// Next(0,50) yields 0 to 49, so the message appears about once in 50 closings, and only
		// when SavedReminderIndex exceeds 2.
		if (new System.Random().Next(0,50) != 10)
			return;
		MessageBox.Show("感谢您的使用！");
        }

private void HandleFormClosing(object e, FormClosingEventArgs m)
        {
           	// Settings are saved last, after messageForm is closed and disposed, while this form's
           	// controls still hold their values.
           	MaybeShowRandomTip();
           	messageForm.Close();
           	messageForm.Dispose();
           	SaveSettings();
        }

private void ShowCellHelp(object e, EventArgs m)
{
        // Each call opens another non-modal help window owned by this form.
        FormCellHelp f = new FormCellHelp(this);
        f.Show();
        f.Focus();
}
private void OnRefreshTimerTick(object e, EventArgs m)
{
        // The timer is off while the refresh runs, and it restarts only if enabledCheckBox is
        // checked. Otherwise it stays off until enabled elsewhere.
        RefreshTimer.Enabled = false;
        if (enabledCheckBox.Checked)
        {
                OnRefreshRequested(null, null);
                RefreshTimer.Enabled = true;
        }
}

}
}
