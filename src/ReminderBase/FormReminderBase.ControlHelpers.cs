/*
 * Static one-line helpers on the main form. Each takes its arguments as object, casts them to a
 * WinForms, Drawing, IO, Media or Process type, and performs a single property set, method call or
 * event subscription. NoInlining keeps every helper a separate call. A mismatched argument fails
 * inside the helper with InvalidCastException rather than at the call site. Several pairs do
 * identical work under different names, such as the two SuspendLayout, two ResumeLayout, two
 * PerformLayout, two Name and two Controls helpers. Only LoadMoreFromStream,
 * SetControlDoubleBuffered and DisposeForm cast to this form's own type.
 */
namespace ReminderBase {
    using System.Windows.Forms;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System;
    using System.Collections.Generic;
    using System.Text;
    
    
    public partial class FormReminderBase : global::System.Windows.Forms.Form {
        
        /// <summary>
        /// Size covers the whole window, including the border and title bar; SetFormClientSize
        /// further down sets only the inner area.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormSize(object form, global::System.Drawing.Size size) {
            ((global::System.Windows.Forms.Form)(form)).Size = size;
        }
        
        /// <summary>
        /// bool.Parse ignores case and surrounding whitespace, so "True" and " false " both parse.
        /// "1" throws FormatException, and null throws ArgumentNullException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ParseBool(object text) {
            return bool.Parse(((string)(text)));
        }
        
        /// <summary>
        /// Assigning Checked raises CheckedChanged when the value changes, so any handlers already
        /// attached with AddCheckedChangedHandler run at that point.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxChecked(object checkBox, bool value) {
            ((global::System.Windows.Forms.CheckBox)(checkBox)).Checked = value;
        }
        
        /// <summary>
        /// Value must lie between Minimum and Maximum or ArgumentOutOfRangeException is thrown.
        /// With Maximum 100, passing 150 fails, so set the bounds first. A change raises
        /// ValueChanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumericValue(object numeric, decimal value) {
            ((global::System.Windows.Forms.NumericUpDown)(numeric)).Value = value;
        }
        
        /// <summary>
        /// Returns the position of the first match, or -1 when there is none: "abcabc" searched for
        /// "ca" gives 2, and an empty value gives 0. The comparison uses the current culture.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int FindTextIndex(object text, object value) {
            return ((string)(text)).IndexOf(((string)(value)));
        }
        
        /// <summary>
        /// Forwards the reader to LoadMoreFromFile. The reader is not closed here; CloseReader does
        /// that as a separate step.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LoadMoreFromStream(object form, object reader) {
            ((global::ReminderBase.FormReminderBase)(form)).LoadMoreFromFile(((global::System.IO.StreamReader)(reader)));
        }
        
        /// <summary>
        /// Returns the decoded byte[] boxed as object. Eight Base64 characters give six bytes, and
        /// a bad length or a bad character throws FormatException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object DecodeBase64(object text) {
            return global::System.Convert.FromBase64String(((string)(text)));
        }
        
        /// <summary>
        /// Turns a byte array, such as the one DecodeBase64 returns, into text with the given
        /// Encoding. The cast fails for anything that is not a byte array.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object DecodeBytesWithEncoding(object encoding, object bytes) {
            return ((global::System.Text.Encoding)(encoding)).GetString(((byte[])(bytes)));
        }
        
        /// <summary>
        /// Inserts count blank rows starting at rowIndex. Insert(2, 3) adds rows at 2, 3 and 4 and
        /// moves the old row 2 to index 5.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InsertRowByIndex(object rows, int rowIndex, int count) {
            ((global::System.Windows.Forms.DataGridViewRowCollection)(rows)).Insert(rowIndex, count);
        }
        
        /// <summary>
        /// Local wall-clock time with Kind Local, not UTC.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.DateTime GetCurrentTime() {
            return global::System.DateTime.Now;
        }
        
        /// <summary>
        /// string.Concat treats a null part as empty, so "a", null, "b", "c" yields "abc".
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatFourStrings(object first, object second, object third, object fourth) {
            return string.Concat(((string)(first)), ((string)(second)), ((string)(third)), ((string)(fourth)));
        }
        
        /// <summary>
        /// With overwrite false and an existing destination, File.Copy throws IOException; with
        /// true it replaces the file.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CopyFileOverwrite(object source, object destination, bool overwrite) {
            global::System.IO.File.Copy(((string)(source)), ((string)(destination)), overwrite);
        }
        
        /// <summary>
        /// Closing a StreamReader also closes its underlying stream.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseReader(object reader) {
            ((global::System.IO.TextReader)(reader)).Close();
        }
        
        /// <summary>
        /// maxValue is exclusive, so Next(1, 7) returns 1 to 6. Equal bounds return minValue, and a
        /// minValue above maxValue throws ArgumentOutOfRangeException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int NextRandomInt(object random, int minValue, int maxValue) {
            return ((global::System.Random)(random)).Next(minValue, maxValue);
        }
        
        /// <summary>
        /// Returns the Process boxed as object, or null when no new process is started, for example
        /// when an existing one is reused.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object StartProcess(object fileName) {
            return global::System.Diagnostics.Process.Start(((string)(fileName)));
        }
        
        /// <summary>
        /// Close raises FormClosing first, so a handler that sets Cancel keeps the form open.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseForm(object form) {
            ((global::System.Windows.Forms.Form)(form)).Close();
        }
        
        /// <summary>
        /// Dispose frees the component's resources; the object should not be used after this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeComponent(object component) {
            ((global::System.ComponentModel.Component)(component)).Dispose();
        }
        
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread, and only while Enabled is true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTimerEnabled(object timer, bool value) {
            ((global::System.Windows.Forms.Timer)(timer)).Enabled = value;
        }
        
        /// <summary>
        /// The cast truncates toward zero, so 3.9 becomes 3 and -3.9 becomes -3. A value outside
        /// the int range throws OverflowException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int DecimalToInt(decimal value) {
            return ((int)(value));
        }
        
        /// <summary>
        /// Interval is in milliseconds and must be positive; 60000 gives one Tick per minute.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTimerInterval(object timer, int value) {
            ((global::System.Windows.Forms.Timer)(timer)).Interval = value;
        }
        
        /// <summary>
        /// Sets the file path or URL the player reads. LoadSound and PlaySound act on this
        /// location, so it must be set first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSoundLocation(object player, object location) {
            ((global::System.Media.SoundPlayer)(player)).SoundLocation = ((string)(location));
        }
        
        /// <summary>
        /// Load reads the sound synchronously and throws if the file cannot be found, so a bad path
        /// shows up before playback.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LoadSound(object player) {
            ((global::System.Media.SoundPlayer)(player)).Load();
        }
        
        /// <summary>
        /// Play returns at once and plays in the background, loading the sound itself if Load has
        /// not run.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PlaySound(object player) {
            ((global::System.Media.SoundPlayer)(player)).Play();
        }
        
        /// <summary>
        /// File name preset in the dialog when it opens.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDialogFileName(object dialog, object fileName) {
            ((global::System.Windows.Forms.FileDialog)(dialog)).FileName = ((string)(fileName));
        }
        
        /// <summary>
        /// Filter takes description|pattern pairs separated by bars, such as "Text|*.txt|All|*.*".
        /// An odd number of parts throws ArgumentException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDialogFilter(object dialog, object filter) {
            ((global::System.Windows.Forms.FileDialog)(dialog)).Filter = ((string)(filter));
        }
        
        /// <summary>
        /// Blocks until the user closes the dialog. GetDialogFileName is meaningful only after this
        /// returns DialogResult.OK.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Windows.Forms.DialogResult ShowCommonDialog(object dialog) {
            return ((global::System.Windows.Forms.CommonDialog)(dialog)).ShowDialog();
        }
        
        /// <summary>
        /// The chosen path, returned as a boxed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDialogFileName(object dialog) {
            return ((global::System.Windows.Forms.FileDialog)(dialog)).FileName;
        }
        
        /// <summary>
        /// CurrentCell is null when the grid has no current cell; check for null before passing the
        /// result to GetCellRowIndex.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentGridCell(object grid) {
            return ((global::System.Windows.Forms.DataGridView)(grid)).CurrentCell;
        }
        
        /// <summary>
        /// RowIndex is -1 for a cell that is not in a data row, such as a header cell.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCellRowIndex(object cell) {
            return ((global::System.Windows.Forms.DataGridViewCell)(cell)).RowIndex;
        }
        
        /// <summary>
        /// The row must belong to this collection, and removing the uncommitted new row throws
        /// InvalidOperationException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveGridRow(object rows, object row) {
            ((global::System.Windows.Forms.DataGridViewRowCollection)(rows)).Remove(((global::System.Windows.Forms.DataGridViewRow)(row)));
        }
        
        /// <summary>
        /// Inserts an existing row object at rowIndex. The row must not belong to any grid at that
        /// moment, so a row taken out with RemoveGridRow can go back in at another index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InsertGridRow(object rows, int rowIndex, object row) {
            ((global::System.Windows.Forms.DataGridViewRowCollection)(rows)).Insert(rowIndex, ((global::System.Windows.Forms.DataGridViewRow)(row)));
        }
        
        /// <summary>
        /// DataGridViewBand is the base class of both rows and columns, so this selects or clears
        /// either kind.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandSelected(object band, bool value) {
            ((global::System.Windows.Forms.DataGridViewBand)(band)).Selected = value;
        }
        
        /// <summary>
        /// Setting CurrentCell moves the focus there and ends any edit in the previous cell. A cell
        /// in a hidden row or column throws InvalidOperationException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCurrentGridCell(object grid, object cell) {
            ((global::System.Windows.Forms.DataGridView)(grid)).CurrentCell = ((global::System.Windows.Forms.DataGridViewCell)(cell));
        }
        
        /// <summary>
        /// Shows the form modally, blocks until it closes and returns its DialogResult.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Windows.Forms.DialogResult ShowFormDialog(object form) {
            return ((global::System.Windows.Forms.Form)(form)).ShowDialog();
        }
        
        /// <summary>
        /// Casts to FormMinOption and returns its RememberMinOption result unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CheckRememberMinOption(object form) {
            return ((global::ReminderBase.FormMinOption)(form)).RememberMinOption();
        }
        
        /// <summary>
        /// Casts to FormMinOption and returns its MinChooseNormal result unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CheckMinChooseNormal(object form) {
            return ((global::ReminderBase.FormMinOption)(form)).MinChooseNormal();
        }
        
        /// <summary>
        /// A NotifyIcon appears in the tray only after it has an Icon and Visible is true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTrayIcon(object notifyIcon, object icon) {
            ((global::System.Windows.Forms.NotifyIcon)(notifyIcon)).Icon = ((global::System.Drawing.Icon)(icon));
        }
        
        /// <summary>
        /// False removes the form's button from the taskbar while the form stays open.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowInTaskbar(object form, bool value) {
            ((global::System.Windows.Forms.Form)(form)).ShowInTaskbar = value;
        }
        
        /// <summary>
        /// Works with SetTrayIcon; false takes the icon out of the tray.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTrayIconVisible(object notifyIcon, bool value) {
            ((global::System.Windows.Forms.NotifyIcon)(notifyIcon)).Visible = value;
        }
        
        /// <summary>
        /// Switches the window between the minimized, normal and maximized states.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWindowState(object form, global::System.Windows.Forms.FormWindowState state) {
            ((global::System.Windows.Forms.Form)(form)).WindowState = state;
        }
        
        /// <summary>
        /// Brings the form to the front and gives it focus; this has an effect only while the form
        /// is visible.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ActivateForm2(object form) {
            ((global::System.Windows.Forms.Form)(form)).Activate();
        }
        
        /// <summary>
        /// Tag holds any caller object and is null until set. The value comes back boxed and needs
        /// a cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlTag(object control) {
            return ((global::System.Windows.Forms.Control)(control)).Tag;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlTag(object control, object tag) {
            ((global::System.Windows.Forms.Control)(control)).Tag = tag;
        }
        
        /// <summary>
        /// Dispose(bool) is protected, so it can be reached here only through this form's own type.
        /// Passing true also disposes the child controls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object form, bool disposing) {
            ((global::ReminderBase.FormReminderBase)(form)).Dispose(disposing);
        }
        
        /// <summary>
        /// SuspendLayout raises a counter that needs a matching resume; this does the same as
        /// SuspendControlLayout.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PauseControlLayout(object control) {
            ((global::System.Windows.Forms.Control)(control)).SuspendLayout();
        }
        
        /// <summary>
        /// BeginInit holds back property checks on controls such as NumericUpDown or DataGridView
        /// until EndComponentInit runs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginComponentInit(object component) {
            ((global::System.ComponentModel.ISupportInitialize)(component)).BeginInit();
        }
        
        /// <summary>
        /// Same as PauseControlLayout; each call raises the suspend count by one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control) {
            ((global::System.Windows.Forms.Control)(control)).SuspendLayout();
        }
        
        /// <summary>
        /// Returns the child collection boxed as object for AddControlToCollection;
        /// GetControlChildren does the same.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlCollection(object control) {
            return ((global::System.Windows.Forms.Control)(control)).Controls;
        }
        
        /// <summary>
        /// Adding a control moves it to this parent and takes it out of any previous parent's
        /// collection.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlToCollection(object controls, object control) {
            ((global::System.Windows.Forms.Control.ControlCollection)(controls)).Add(((global::System.Windows.Forms.Control)(control)));
        }
        
        /// <summary>
        /// Child controls with no Font of their own inherit this one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object control, object font) {
            ((global::System.Windows.Forms.Control)(control)).Font = ((global::System.Drawing.Font)(font));
        }
        
        /// <summary>
        /// Name is the key for lookups such as Controls[name]; ApplyControlName does the same.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name) {
            ((global::System.Windows.Forms.Control)(control)).Name = ((string)(name));
        }
        
        /// <summary>
        /// Sets the outer size; AutoSize or Dock can override it during layout.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object control, global::System.Drawing.Size size) {
            ((global::System.Windows.Forms.Control)(control)).Size = size;
        }
        
        /// <summary>
        /// Controls with lower TabIndex values get focus first when tabbing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object control, int value) {
            ((global::System.Windows.Forms.Control)(control)).TabIndex = value;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGroupBoxTabStop(object groupBox, bool value) {
            ((global::System.Windows.Forms.GroupBox)(groupBox)).TabStop = value;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelBorderStyle(object panel, global::System.Windows.Forms.BorderStyle style) {
            ((global::System.Windows.Forms.Panel)(panel)).BorderStyle = style;
        }
        
        /// <summary>
        /// Margin sets the space around the control inside layout panels such as TableLayoutPanel.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlMargin(object control, global::System.Windows.Forms.Padding margin) {
            ((global::System.Windows.Forms.Control)(control)).Margin = margin;
        }
        
        /// <summary>
        /// Number of digits shown after the decimal point; with 2, a value of 1.5 shows as 1.50.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumericDecimalPlaces(object numeric, int value) {
            ((global::System.Windows.Forms.NumericUpDown)(numeric)).DecimalPlaces = value;
        }
        
        /// <summary>
        /// Step for one arrow click; an Increment of 0.5 moves 1.0 to 1.5.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumericIncrement(object numeric, decimal value) {
            ((global::System.Windows.Forms.NumericUpDown)(numeric)).Increment = value;
        }
        
        /// <summary>
        /// Lowering Maximum below the current Value pulls Value down to the new Maximum.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumericMaximum(object numeric, decimal value) {
            ((global::System.Windows.Forms.NumericUpDown)(numeric)).Maximum = value;
        }
        
        /// <summary>
        /// With AutoSize true, the control sizes itself to its content and overrides
        /// SetControlSize.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlAutoSize(object control, bool value) {
            ((global::System.Windows.Forms.Control)(control)).AutoSize = value;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTableCellBorderStyle(object table, global::System.Windows.Forms.TableLayoutPanelCellBorderStyle style) {
            ((global::System.Windows.Forms.TableLayoutPanel)(table)).CellBorderStyle = style;
        }
        
        /// <summary>
        /// Column styles are matched to columns by index, so add one style per column.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTableColumnCount(object table, int value) {
            ((global::System.Windows.Forms.TableLayoutPanel)(table)).ColumnCount = value;
        }
        
        /// <summary>
        /// Returns the column style collection boxed as object for AddColumnStyle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableColumnStyles(object table) {
            return ((global::System.Windows.Forms.TableLayoutPanel)(table)).ColumnStyles;
        }
        
        /// <summary>
        /// Returns the index of the new style, which is the column it describes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddColumnStyle(object styles, object style) {
            return ((global::System.Windows.Forms.TableLayoutColumnStyleCollection)(styles)).Add(((global::System.Windows.Forms.ColumnStyle)(style)));
        }
        
        /// <summary>
        /// The table's own control collection, whose Add takes a column and a row.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableControls(object table) {
            return ((global::System.Windows.Forms.TableLayoutPanel)(table)).Controls;
        }
        
        /// <summary>
        /// Places the control at the given zero-based column and row.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlAtCell(object controls, object control, int column, int row) {
            ((global::System.Windows.Forms.TableLayoutControlCollection)(controls)).Add(((global::System.Windows.Forms.Control)(control)), column, row);
        }
        
        /// <summary>
        /// Dock and Anchor exclude each other, so whichever of SetControlDock and SetControlAnchor
        /// runs last wins.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object control, global::System.Windows.Forms.DockStyle dock) {
            ((global::System.Windows.Forms.Control)(control)).Dock = dock;
        }
        
        /// <summary>
        /// Row styles are matched to rows by index, like column styles.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTableRowCount(object table, int value) {
            ((global::System.Windows.Forms.TableLayoutPanel)(table)).RowCount = value;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableRowStyles(object table) {
            return ((global::System.Windows.Forms.TableLayoutPanel)(table)).RowStyles;
        }
        
        /// <summary>
        /// Returns the index of the new style, which is the row it describes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddRowStyle(object styles, object style) {
            return ((global::System.Windows.Forms.TableLayoutRowStyleCollection)(styles)).Add(((global::System.Windows.Forms.RowStyle)(style)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object control, global::System.Windows.Forms.AnchorStyles anchor) {
            ((global::System.Windows.Forms.Control)(control)).Anchor = anchor;
        }
        
        /// <summary>
        /// Validated fires after Validating succeeds as focus leaves the control. The handler must
        /// be an EventHandler or the cast throws.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddValidatedHandler(object control, object handler) {
            ((global::System.Windows.Forms.Control)(control)).Validated += ((global::System.EventHandler)(handler));
        }
        
        /// <summary>
        /// DropDownList limits the box to its Items, while DropDown also allows typing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownStyle(object comboBox, global::System.Windows.Forms.ComboBoxStyle style) {
            ((global::System.Windows.Forms.ComboBox)(comboBox)).DropDownStyle = style;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object listControl, bool value) {
            ((global::System.Windows.Forms.ListControl)(listControl)).FormattingEnabled = value;
        }
        
        /// <summary>
        /// Returns the combo's Items boxed as object for AddComboItems.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboBoxItems(object comboBox) {
            return ((global::System.Windows.Forms.ComboBox)(comboBox)).Items;
        }
        
        /// <summary>
        /// values must be an object array. A string[] passes the cast through array covariance, but
        /// a List does not.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddComboItems(object items, object values) {
            ((global::System.Windows.Forms.ComboBox.ObjectCollection)(items)).AddRange(((object[])(values)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonVisualStyleBackColor(object button, bool value) {
            ((global::System.Windows.Forms.ButtonBase)(button)).UseVisualStyleBackColor = value;
        }
        
        /// <summary>
        /// span counts rows starting at the control's own row; values below 1 throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTableRowSpan(object table, object control, int span) {
            ((global::System.Windows.Forms.TableLayoutPanel)(table)).SetRowSpan(((global::System.Windows.Forms.Control)(control)), span);
        }
        
        /// <summary>
        /// Indeterminate also makes Checked read true. As with SetCheckBoxChecked, a change raises
        /// CheckedChanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxCheckState(object checkBox, global::System.Windows.Forms.CheckState state) {
            ((global::System.Windows.Forms.CheckBox)(checkBox)).CheckState = state;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLinkLabelTabStop(object linkLabel, bool value) {
            ((global::System.Windows.Forms.LinkLabel)(linkLabel)).TabStop = value;
        }
        
        /// <summary>
        /// The handler must be a LinkLabelLinkClickedEventHandler, not a plain EventHandler, or the
        /// cast throws.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLinkClickedHandler(object linkLabel, object handler) {
            ((global::System.Windows.Forms.LinkLabel)(linkLabel)).LinkClicked += ((global::System.Windows.Forms.LinkLabelLinkClickedEventHandler)(handler));
        }
        
        /// <summary>
        /// Supplies the color for SetControlForeColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetBlueColor() {
            return global::System.Drawing.Color.Blue;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlForeColor(object control, global::System.Drawing.Color color) {
            ((global::System.Windows.Forms.Control)(control)).ForeColor = color;
        }
        
        /// <summary>
        /// The handler is cast to EventHandler and added to the control's Click event.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlClickHandler(object control, object handler) {
            ((global::System.Windows.Forms.Control)(control)).Click += ((global::System.EventHandler)(handler));
        }
        
        /// <summary>
        /// Raising Minimum above the current Value pulls Value up to the new Minimum.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumericMinimum(object numeric, decimal value) {
            ((global::System.Windows.Forms.NumericUpDown)(numeric)).Minimum = value;
        }
        
        /// <summary>
        /// Attach this after setting Checked or CheckState if the handler should not run during
        /// setup.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(object checkBox, object handler) {
            ((global::System.Windows.Forms.CheckBox)(checkBox)).CheckedChanged += ((global::System.EventHandler)(handler));
        }
        
        /// <summary>
        /// Tick handlers run on the UI thread, so they can touch controls directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTimerTickHandler(object timer, object handler) {
            ((global::System.Windows.Forms.Timer)(timer)).Tick += ((global::System.EventHandler)(handler));
        }
        
        /// <summary>
        /// Tooltip text shown when the pointer rests on the tray icon.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTrayIconText(object notifyIcon, object text) {
            ((global::System.Windows.Forms.NotifyIcon)(notifyIcon)).Text = ((string)(text));
        }
        
        /// <summary>
        /// Click on the tray icon, raised on the UI thread.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTrayIconClickHandler(object notifyIcon, object handler) {
            ((global::System.Windows.Forms.NotifyIcon)(notifyIcon)).Click += ((global::System.EventHandler)(handler));
        }
        
        /// <summary>
        /// Fires for typed, arrow and programmatic changes, including those made through
        /// SetNumericValue.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddNumericValueChangedHandler(object numeric, object handler) {
            ((global::System.Windows.Forms.NumericUpDown)(numeric)).ValueChanged += ((global::System.EventHandler)(handler));
        }
        
        /// <summary>
        /// Pressing Enter on the form clicks this button, unless the focused control handles Enter
        /// itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormAcceptButton(object form, object button) {
            ((global::System.Windows.Forms.Form)(form)).AcceptButton = ((global::System.Windows.Forms.IButtonControl)(button));
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetContainerAutoScaleMode(object container, global::System.Windows.Forms.AutoScaleMode mode) {
            ((global::System.Windows.Forms.ContainerControl)(container)).AutoScaleMode = mode;
        }
        
        /// <summary>
        /// ClientSize excludes the border and title bar, so the form's outer Size ends up larger
        /// than this.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object form, global::System.Drawing.Size size) {
            ((global::System.Windows.Forms.Form)(form)).ClientSize = size;
        }
        
        /// <summary>
        /// Same collection that GetControlCollection returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlChildren(object control) {
            return ((global::System.Windows.Forms.Control)(control)).Controls;
        }
        
        /// <summary>
        /// DoubleBuffered is protected, so the cast to this form's type is what makes it reachable.
        /// True paints through an off-screen buffer to reduce flicker.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlDoubleBuffered(object control, bool value) {
            ((global::ReminderBase.FormReminderBase)(control)).DoubleBuffered = value;
        }
        
        /// <summary>
        /// Same as SetControlName.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyControlName(object control, object name) {
            ((global::System.Windows.Forms.Control)(control)).Name = ((string)(name));
        }
        
        /// <summary>
        /// Read when the form is first shown; later changes do not move it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormStartPosition(object form, global::System.Windows.Forms.FormStartPosition position) {
            ((global::System.Windows.Forms.Form)(form)).StartPosition = position;
        }
        
        /// <summary>
        /// The handler can set Cancel to keep the form open.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormClosingHandler(object form, object handler) {
            ((global::System.Windows.Forms.Form)(form)).FormClosing += ((global::System.Windows.Forms.FormClosingEventHandler)(handler));
        }
        
        /// <summary>
        /// Load fires once, before the form is first shown.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormLoadHandler(object form, object handler) {
            ((global::System.Windows.Forms.Form)(form)).Load += ((global::System.EventHandler)(handler));
        }
        
        /// <summary>
        /// Fires after the size changes, including changes from SetFormSize, SetFormClientSize and
        /// layout.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlSizeChangedHandler(object control, object handler) {
            ((global::System.Windows.Forms.Control)(control)).SizeChanged += ((global::System.EventHandler)(handler));
        }
        
        /// <summary>
        /// With false, the suspend count drops without an immediate layout; ApplyControlLayout then
        /// forces one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout) {
            ((global::System.Windows.Forms.Control)(control)).ResumeLayout(performLayout);
        }
        
        /// <summary>
        /// Runs layout now, even if none is pending.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyControlLayout(object control) {
            ((global::System.Windows.Forms.Control)(control)).PerformLayout();
        }
        
        /// <summary>
        /// Applies the properties set since BeginComponentInit.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object component) {
            ((global::System.ComponentModel.ISupportInitialize)(component)).EndInit();
        }
        
        /// <summary>
        /// Same as ResumeControlLayout.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayoutNow(object control, bool performLayout) {
            ((global::System.Windows.Forms.Control)(control)).ResumeLayout(performLayout);
        }
        
        /// <summary>
        /// Same as ApplyControlLayout.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyControlLayoutNow(object control) {
            ((global::System.Windows.Forms.Control)(control)).PerformLayout();
        }
    }
}
