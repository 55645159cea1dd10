/*
 * Checks whether a row's current value has fallen below its threshold cell, and returns a reminder
 * message only on the first check after the drop, tracking that state through UpdateRowKind.
 */
using System;
using System.Windows.Forms;
using StringResources;

namespace ReminderBase { 
	public partial class FormReminderBase : Form { 
		private string ReadReminderText(DataGridViewRow e){string message = "";ReminderKind kind;
		string text;decimal factor;decimal threshold;decimal current;

			if (e.Cells[StringLookup.IM0WoZKgfo(478)].Tag == null)
				UpdateRowKind(e, ReminderKind.None);

			kind = (ReminderKind)e.Cells[StringLookup.IM0WoZKgfo(478)].Tag;

			text = e.Cells[StringLookup.IM0WoZKgfo(478)].Value.ToString();
			factor = 1.0m;
			// When the text ends with the suffix, its last character is dropped and the value is
			// scaled, so "5" followed by the suffix becomes 0.05.
			if (text.EndsWith(StringLookup.IM0WoZKgfo(5434))) {
				text = text.Substring(0, text.Length - 1);
				factor = 0.01m;
			}
			// This parse is outside the try, so unparsable threshold text throws to the caller.
			threshold = Convert.ToDecimal(text) * factor;

			// Any failure reading or parsing the current value is swallowed, and the method
			// returns an empty string.
			try {
				text = e.Cells[StringLookup.IM0WoZKgfo(88)].Value.ToString();
				factor = 1.0m;
				if (text.EndsWith(StringLookup.IM0WoZKgfo(5434))) {
					text = text.Substring(0, text.Length - 1);
					factor = 0.01m;
				}
				current = Convert.ToDecimal(text) * factor;

				if (current < threshold) {
					// The kind is already Positive, so no repeat reminder is given while the value
					// stays low.
					if (kind == ReminderKind.Positive) return message;
					message = StringLookup.IM0WoZKgfo(5734);
					UpdateRowKind(e, ReminderKind.Positive);
					return message;
				}

				// At or above the threshold, the kind is reset so a later drop triggers the
				// reminder again.
				if (kind != ReminderKind.None)
					UpdateRowKind(e, ReminderKind.None);
			}
			catch { }
			return "";}
	}
}
