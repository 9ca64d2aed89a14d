/*
 * Shows the editor's messages to the user. There is no table of message texts: each message box
 * shows the message key as given, with the detail below it when there is one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using telnetia.gwcontour.model;

namespace shapeeditor.internationalization
{
	public class MessagePublisher
	{
		private static string Compose(string key, string detail)
		{
			return string.IsNullOrEmpty(detail) ? key : key + "\n\n" + detail;
		}

		/// <summary>An error: the exception's message key and its programmer message.</summary>
		public static void publish(GWException exception)
		{
			publishError(exception.MessageCode, exception.Message);
		}

		public static void publishError(string key)
		{
			publishError(key, null);
		}

		public static void publishError(string key, string detail)
		{
			MessageBox.Show(Compose(key, detail), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static void publishWarning(string key)
		{
			MessageBox.Show(key, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public static void publishInformation(string key)
		{
			MessageBox.Show(key, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>Yes, No or Cancel.</summary>
		public static DialogResult publishQuestion(string key)
		{
			return MessageBox.Show(key, "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
		}

		public static DialogResult publishQuestionOnlyYesNo(string key)
		{
			return MessageBox.Show(key, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		/// <summary>Asks for a line of text; null when cancelled.</summary>
		public static string publishInputMessage(string promptKey, string titleKey)
		{
			using (Form form = new Form())
			{
				Label prompt = new Label();
				prompt.Text = promptKey;
				prompt.SetBounds(10, 10, 300, 20);
				TextBox input = new TextBox();
				input.SetBounds(10, 35, 300, 20);
				Button ok = new Button();
				ok.Text = "OK";
				ok.DialogResult = DialogResult.OK;
				ok.SetBounds(154, 65, 75, 25);
				Button cancel = new Button();
				cancel.Text = "Cancel";
				cancel.DialogResult = DialogResult.Cancel;
				cancel.SetBounds(235, 65, 75, 25);
				form.Text = titleKey;
				form.ClientSize = new Size(320, 100);
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.StartPosition = FormStartPosition.CenterParent;
				form.MinimizeBox = form.MaximizeBox = false;
				form.Controls.AddRange(new Control[] {prompt, input, ok, cancel});
				form.AcceptButton = ok;
				form.CancelButton = cancel;
				return form.ShowDialog() == DialogResult.OK ? input.Text : null;
			}
		}
	}
}
