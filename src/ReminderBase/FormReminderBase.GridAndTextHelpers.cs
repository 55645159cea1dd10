/*
 * Collects one-line static helpers for the reminder form, each of which takes plain object
 * arguments, casts them back to their real types and makes a single framework call. The work they
 * cover includes grid lookups and recolouring, text and number parsing, hashing and Base64,
 * threads, SMTP mail and writing a text file. A handful of them forward to instance methods of the
 * form, the market object and the message and help forms. A cast to the wrong type throws
 * InvalidCastException, and a null target throws NullReferenceException when a member is used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

using System.Text;
using System.Net.Mail;//用于发送邮件
using System.Security.Cryptography;
using System.IO;//与IO相关联


namespace ReminderBase
{
    public partial class FormReminderBase : Form
    {
        /// <summary>
        /// Only forwards to Startup2.Bootstrapper.Warmup, so any work or exception comes from that
        /// call.
        /// </summary>
        internal static void RunStartup()
        {
            Startup2.Bootstrapper.Warmup();
        }
        /// <summary>
        /// Returns the executing assembly as an object, in the shape OpenManifestResource takes as
        /// its first argument.
        /// </summary>
        internal static object GetCurrentAssembly()
        {
            return System.Reflection.Assembly.GetExecutingAssembly();
        }
        /// <summary>
        /// The name must match the embedded resource's full, case-sensitive manifest name. An
        /// unknown name gives null rather than an exception, so check the result before reading.
        /// </summary>
        internal static object OpenManifestResource(object assembly, object resourceName)
        {
            return ((System.Reflection.Assembly)assembly).GetManifestResourceStream((string)resourceName);
        }
        internal static bool AlwaysTrue()
        {
            return true;
        }
        internal static bool AlwaysFalse()
        {
            return false;
        }
        internal static object GetGridColumns(object grid)
        {
            return ((System.Windows.Forms.DataGridView)grid).Columns;
        }
        /// <summary>
        /// A name that no column has gives null here instead of throwing, so passing that result to
        /// GetBandIndex fails with NullReferenceException.
        /// </summary>
        internal static object GetColumnByName(object columns, object columnName)
        {
            return ((System.Windows.Forms.DataGridViewColumnCollection)columns)[(string)columnName];
        }
        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so this serves both kinds. It
        /// gives -1 for a band that is not in a grid.
        /// </summary>
        internal static int GetBandIndex(object band)
        {
            return ((System.Windows.Forms.DataGridViewBand)band).Index;
        }
        /// <summary>
        /// The index is -1 when the event comes from a header cell, so check it is at least 0
        /// before indexing into Rows or Cells.
        /// </summary>
        internal static int GetEventColumnIndex(object args)
        {
            return ((System.Windows.Forms.DataGridViewCellEventArgs)args).ColumnIndex;
        }
        internal static object GetGridRows(object grid)
        {
            return ((System.Windows.Forms.DataGridView)grid).Rows;
        }
        internal static int GetEventRowIndex(object args)
        {
            return ((System.Windows.Forms.DataGridViewCellEventArgs)args).RowIndex;
        }
        internal static object GetRowAt(object rows, int index)
        {
            // Reading a row through the indexer unshares it, which costs memory for each row
            // touched this way.
            return ((System.Windows.Forms.DataGridViewRowCollection)rows)[index];
        }
        internal static object GetRowCells(object row)
        {
            return ((System.Windows.Forms.DataGridViewRow)row).Cells;
        }
        internal static object GetCellByName(object cells, object columnName)
        {
            return ((System.Windows.Forms.DataGridViewCellCollection)cells)[(string)columnName];
        }
        internal static object GetCellValue(object cell)
        {
            // Value is null for an empty cell. ParseDecimal casts to string, so a non-string value
            // throws InvalidCastException and null throws ArgumentNullException.
            return ((System.Windows.Forms.DataGridViewCell)cell).Value;
        }
        internal static decimal ParseDecimal(object text)
        {
            // Parsing uses the current culture, so "1,234.5" gives 1234.5 under en-US, while text
            // with letters throws FormatException.
            return decimal.Parse((string)text);
        }
        internal static bool IsGreaterOrEqual(decimal left, decimal right)
        {
            // Decimals compare by value and not by scale, so 10.00 >= 10 is true.
            return left >= right;
        }
        internal static DialogResult ShowMessageWithCaption(object text, object caption)
        {
            // Blocks until the user closes the box. This one-button box returns OK.
            return System.Windows.Forms.MessageBox.Show((string)text, (string)caption);
        }
        internal static object GetCellAt(object cells, int index)
        {
            // An index past Cells.Count - 1 throws ArgumentOutOfRangeException.
            return ((System.Windows.Forms.DataGridViewCellCollection)cells)[index];
        }
        internal static object GetCellStyle(object cell)
        {
            // Style belongs to this one cell, so changing it recolours only that cell and
            // overrides the column and grid defaults.
            return ((System.Windows.Forms.DataGridViewCell)cell).Style;
        }
        internal static System.Drawing.Color BlackColor()
        {
            return System.Drawing.Color.Black;
        }
        internal static void SetForeColor(object style, System.Drawing.Color color)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).ForeColor = color;
        }
        internal static int GetLength(object text)
        {
            return ((string)text).Length;
        }
        internal static object ExtractSubstring(object text, int startIndex, int length)
        {
            // ("ABCDEF", 2, 3) gives "CDE". A start plus length that runs past the end throws
            // ArgumentOutOfRangeException.
            return ((string)text).Substring(startIndex, length);
        }
        internal static object ExtractSubstringFrom(object text, int startIndex)
        {
            // ("ABCDEF", 4) gives "EF". A start equal to the length gives an empty string.
            return ((string)text).Substring(startIndex);
        }
        internal static int ParseInt(object text)
        {
            // Surrounding whitespace and a leading sign are accepted. "12a" throws
            // FormatException, and values beyond Int32 throw OverflowException.
            return int.Parse((string)text);
        }
        internal static DateTime GetToday()
        {
            // Today carries a time of midnight, so a comparison against it ignores the time of
            // day.
            return System.DateTime.Today;
        }
        internal static bool IsEarlierThan(DateTime left, DateTime right)
        {
            // The comparison looks only at ticks and ignores DateTimeKind.
            return left < right;
        }
        internal static object GetUtf8Encoding()
        {
            return System.Text.Encoding.UTF8;
        }
        internal static object ConcatThree(object first, object second, object third)
        {
            // Null parts count as empty, so ("a", null, "c") gives "ac".
            return string.Concat((string)first, (string)second, (string)third);
        }
        internal static object GetEncodedBytes(object encoding, object text)
        {
            return ((System.Text.Encoding)encoding).GetBytes((string)text);
        }
        internal static object ComputeHashBytes(object algorithm, object data)
        {
            // The length of the result is fixed by the algorithm; an MD5 instance, for example,
            // gives 16 bytes.
            return ((System.Security.Cryptography.HashAlgorithm)algorithm).ComputeHash((byte[])data);
        }
        internal static object ToBase64(object data)
        {
            // Every 3 bytes become 4 characters, padded with '=', so a 16-byte hash becomes 24
            // characters ending in "==".
            return System.Convert.ToBase64String((byte[])data);
        }
        internal static char GetCharAt(object text, int index)
        {
            // An index outside the string throws IndexOutOfRangeException.
            return ((string)text)[index];
        }
        internal static bool AreStringsEqual(object left, object right)
        {
            // Compares content ordinally and case-sensitively, and two nulls count as equal.
            return (string)left == (string)right;
        }
        internal static object GetControlText(object control)
        {
            return ((System.Windows.Forms.Control)control).Text;
        }
        internal static int GetCheckBoxCount(object checkBoxes)
        {
            // The cast requires exactly List<CheckBox>.
            return ((System.Collections.Generic.List<System.Windows.Forms.CheckBox>)checkBoxes).Count;
        }
        internal static object TrimText(object text)
        {
            // "  abc \r\n" becomes "abc".
            return ((string)text).Trim();
        }
        internal static void SetControlText(object control, object text)
        {
            ((System.Windows.Forms.Control)control).Text = (string)text;
        }
        /// <summary>
        /// Any non-zero character masks the text, and '\0' shows it again.
        /// </summary>
        internal static void SetPasswordChar(object textBox, char passwordChar)
        {
            ((System.Windows.Forms.TextBox)textBox).PasswordChar = passwordChar;
        }
        internal static void SetCellValue(object cell, object value)
        {
            ((System.Windows.Forms.DataGridViewCell)cell).Value = value;
        }
        internal static void InvokeCellValueChanged(object form, object args)
        {
            ((ReminderBase.FormReminderBase)form).GdvCellValueChanged((System.Windows.Forms.DataGridViewCellEventArgs)args);
        }
        internal static void InvokeCaseInit(object form)
        {
            ((ReminderBase.FormReminderBase)form).CaseInit();
        }
        internal static int GetRowCount(object rows)
        {
            // When AllowUserToAddRows is on, the count includes the placeholder row for new
            // entries.
            return ((System.Windows.Forms.DataGridViewRowCollection)rows).Count;
        }
        internal static void SetEnabled(object control, bool enabled)
        {
            ((System.Windows.Forms.Control)control).Enabled = enabled;
        }
        internal static decimal GetNumericValue(object numericUpDown)
        {
            // The value always lies between the control's Minimum and Maximum.
            return ((System.Windows.Forms.NumericUpDown)numericUpDown).Value;
        }
        internal static bool IsChecked(object checkBox)
        {
            return ((System.Windows.Forms.CheckBox)checkBox).Checked;
        }
        internal static void ReadFromWebByFrequency(object market, decimal freq)
        {
            ((ReminderBase.MarketBase)market).ThreadReadFromWeb(freq);
        }
        internal static object GetItemEnumerator(object items)
        {
            // Call MoveNextItem and get true before GetCurrentItem. Changing the collection during
            // the loop makes MoveNext throw InvalidOperationException.
            return ((System.Collections.IEnumerable)items).GetEnumerator();
        }
        internal static object GetCurrentItem(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).Current;
        }
        internal static object GetCombineCodeForRow(object market, object row)
        {
            return ((ReminderBase.MarketBase)market).GetCombineCode((System.Windows.Forms.DataGridViewRow)row);
        }
        internal static int GetDictionaryCount(object dictionary)
        {
            // The cast requires exactly Dictionary<string, string>.
            return ((System.Collections.Generic.Dictionary<string, string>)dictionary).Count;
        }
        internal static bool MoveNextItem(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }
        internal static void DisposeResource(object resource)
        {
            ((System.IDisposable)resource).Dispose();
        }
        internal static void ProcessPendingEvents()
        {
            // Handles queued window messages, so clicks and timer ticks can run their handlers
            // re-entrantly before this returns.
            System.Windows.Forms.Application.DoEvents();
        }
        internal static bool HasCellValue(object cell)
        {
            // Casts to DataGridViewCell and defers to CellHasValue.
            return CellHasValue((System.Windows.Forms.DataGridViewCell)cell);
        }
        internal static object ConcatStrings(object parts)
        {
            // Null elements of the array are treated as empty.
            return string.Concat((string[])parts);
        }
        internal static object ConcatTwoStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }
        internal static DialogResult ShowMessage(object text)
        {
            return System.Windows.Forms.MessageBox.Show((string)text);
        }
        internal static bool AreDecimalsEqual(decimal left, decimal right)
        {
            // 1.0 == 1.00 is true, because scale is ignored.
            return left == right;
        }
        internal static bool IsDecimalGreater(decimal left, decimal right)
        {
            return left > right;
        }
        internal static bool StringContains(object text, object value)
        {
            // Ordinal and case-sensitive. An empty value gives true, and a null value throws
            // ArgumentNullException.
            return ((string)text).Contains((string)value);
        }
        internal static void SetCellTag(object cell, object tag)
        {
            ((System.Windows.Forms.DataGridViewCell)cell).Tag = tag;
        }
        internal static System.Drawing.Color RedColor()
        {
            return System.Drawing.Color.Red;
        }
        internal static System.Drawing.Color GreenColor()
        {
            return System.Drawing.Color.Green;
        }
        internal static object GetCellTag(object cell)
        {
            return ((System.Windows.Forms.DataGridViewCell)cell).Tag;
        }
        internal static decimal MultiplyDecimals(decimal left, decimal right)
        {
            // 10.50 * 1.2 gives 12.600, since the result's scale is the sum of the operands'
            // scales. Results beyond the decimal range throw OverflowException.
            return left * right;
        }
        internal static decimal AddDecimals(decimal left, decimal right)
        {
            return left + right;
        }
        internal static decimal SubtractDecimals(decimal left, decimal right)
        {
            // Decimal subtraction is exact, so 10.5 - 10.25 gives 0.25.
            return left - right;
        }
        internal static bool IsDecimalLess(decimal left, decimal right)
        {
            return left < right;
        }
        internal static DateTime ParseDate(object text)
        {
            // Uses the current culture, and unrecognised text throws FormatException.
            return System.DateTime.Parse((string)text);
        }
        internal static bool IsLaterThan(DateTime left, DateTime right)
        {
            return left > right;
        }
        internal static void InvokeCheckPriceReminder(object form, object row)
        {
            ((ReminderBase.FormReminderBase)form).CheckPriceReminder((System.Windows.Forms.DataGridViewRow)row);
        }
        internal static void AddMessageToForm(object msgForm, object title, object message)
        {
            ((ReminderBase.FormMsg)msgForm).AddMsg((string)title, (string)message);
        }
        internal static void ShowControl(object control)
        {
            ((System.Windows.Forms.Control)control).Show();
        }
        internal static void ReadRowFromWebThread(object market, object row)
        {
            ((ReminderBase.MarketBase)market).ThreadReadFromWeb((System.Windows.Forms.DataGridViewRow)row);
        }
        internal static bool FocusControl(object control)
        {
            // Returns false when the control cannot take focus, for example when it is hidden or
            // disabled.
            return ((System.Windows.Forms.Control)control).Focus();
        }
        internal static void SetHelpCell(object helpForm, object cellText)
        {
            ((ReminderBase.FormCellHelp)helpForm).SetCell((string)cellText);
        }
        internal static void ActivateForm(object form)
        {
            ((System.Windows.Forms.Form)form).Activate();
        }
        internal static bool AreStringsDifferent(object left, object right)
        {
            return (string)left != (string)right;
        }
        internal static void SetThreadBackground(object thread, bool isBackground)
        {
            ((System.Threading.Thread)thread).IsBackground = isBackground;
        }
        internal static void StartThread(object thread, object parameter)
        {
            ((System.Threading.Thread)thread).Start(parameter);
        }
        internal static bool IsThreadAlive(object thread)
        {
            // Stays true from Start until the thread method returns.
            return ((System.Threading.Thread)thread).IsAlive;
        }
        internal static object SplitString(object text, object separators)
        {
            // "a,,b" split on ',' gives "a", "" and "b". Null or empty separators split on
            // whitespace.
            return ((string)text).Split((char[])separators);
        }
        internal static void SetSmtpEnableSsl(object smtpClient, bool enableSsl)
        {
            ((System.Net.Mail.SmtpClient)smtpClient).EnableSsl = enableSsl;
        }
        internal static void SetUseDefaultCredentials(object smtpClient, bool useDefault)
        {
            ((System.Net.Mail.SmtpClient)smtpClient).UseDefaultCredentials = useDefault;
        }
        internal static void SetSmtpCredentials(object smtpClient, object credentials)
        {
            ((System.Net.Mail.SmtpClient)smtpClient).Credentials = (System.Net.ICredentialsByHost)credentials;
        }
        internal static void SetSmtpTimeout(object smtpClient, int timeout)
        {
            ((System.Net.Mail.SmtpClient)smtpClient).Timeout = timeout;
        }
        internal static void SetMailFrom(object mail, object from)
        {
            ((System.Net.Mail.MailMessage)mail).From = (System.Net.Mail.MailAddress)from;
        }
        internal static object GetMailTo(object mail)
        {
            return ((System.Net.Mail.MailMessage)mail).To;
        }
        internal static void AddMailRecipient(object addresses, object address)
        {
            ((System.Net.Mail.MailAddressCollection)addresses).Add((string)address);
        }
        internal static void SetMailSubject(object mail, object subject)
        {
            ((System.Net.Mail.MailMessage)mail).Subject = (string)subject;
        }
        internal static void SetMailBodyEncoding(object mail, object encoding)
        {
            ((System.Net.Mail.MailMessage)mail).BodyEncoding = (System.Text.Encoding)encoding;
        }
        internal static void SetMailPriority(object mail, System.Net.Mail.MailPriority priority)
        {
            ((System.Net.Mail.MailMessage)mail).Priority = priority;
        }
        internal static void SetMailBody(object mail, object body)
        {
            ((System.Net.Mail.MailMessage)mail).Body = (string)body;
        }
        internal static void SetMailBodyIsHtml(object mail, bool isHtml)
        {
            ((System.Net.Mail.MailMessage)mail).IsBodyHtml = isHtml;
        }
        internal static void SendMail(object smtpClient, object mail)
        {
            ((System.Net.Mail.SmtpClient)smtpClient).Send((System.Net.Mail.MailMessage)mail);
        }
        internal static object GetCurrentAppDomain()
        {
            return System.AppDomain.CurrentDomain;
        }
        internal static object GetAppBaseDirectory(object domain)
        {
            // Usually ends with a directory separator, so a file name can be appended directly.
            return ((System.AppDomain)domain).BaseDirectory;
        }
        internal static object CreateTextWriter(object path)
        {
            // Creates the file, or truncates an existing one, and writes UTF-8 without a byte
            // order mark.
            return System.IO.File.CreateText((string)path);
        }
        internal static void WriteLineText(object writer, object text)
        {
            ((System.IO.TextWriter)writer).WriteLine((string)text);
        }
        internal static System.Drawing.Size GetFormSize(object form)
        {
            // Includes the borders and the title bar.
            return ((System.Windows.Forms.Form)form).Size;
        }
        internal static object ConcatObjects(object first, object second, object third)
        {
            // Calls ToString on each part with null as empty, so (1, "x", 2.5m) gives "1x2.5".
            return string.Concat(first, second, third);
        }
        internal static System.Windows.Forms.FormWindowState GetWindowState(object form)
        {
            return ((System.Windows.Forms.Form)form).WindowState;
        }
        internal static object ConcatObjectArray(object parts)
        {
            return string.Concat((object[])parts);
        }
        internal static void InvokeSaveMoreToFile(object form, object writer)
        {
            ((ReminderBase.FormReminderBase)form).SaveMoreToFile((System.IO.StreamWriter)writer);
        }
        internal static void WriteDecimalLine(object writer, decimal value)
        {
            ((System.IO.TextWriter)writer).WriteLine(value);
        }
        internal static void CloseWriter(object writer)
        {
            ((System.IO.TextWriter)writer).Close();
        }
        internal static object GetComboItems(object comboCell)
        {
            return ((System.Windows.Forms.DataGridViewComboBoxCell)comboCell).Items;
        }
        internal static bool ComboItemsContain(object items, object value)
        {
            // Matches with Equals, so the string "5" does not match the int 5.
            return ((System.Windows.Forms.DataGridViewComboBoxCell.ObjectCollection)items).Contains(value);
        }
        internal static void SetVisible(object control, bool visible)
        {
            ((System.Windows.Forms.Control)control).Visible = visible;
        }
        internal static System.Drawing.Point GetLocation(object control)
        {
            return ((System.Windows.Forms.Control)control).Location;
        }
        internal static void SetLocation(object control, System.Drawing.Point location)
        {
            ((System.Windows.Forms.Control)control).Location = location;
        }
        internal static bool FileExists(object path)
        {
            // Gives false instead of throwing for a null, invalid or inaccessible path.
            return System.IO.File.Exists((string)path);
        }
        internal static object ReadLineText(object reader)
        {
            // Returns the line without its line break, and null at the end of the stream.
            return ((System.IO.TextReader)reader).ReadLine();
        }
        internal static int IndexOfChar(object text, char value)
        {
            // "ab.c" with '.' gives 2. A missing character gives -1.
            return ((string)text).IndexOf(value);
        }
    }
}
