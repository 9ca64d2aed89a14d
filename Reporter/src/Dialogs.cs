/*
 * The Report Maker's own dialogs: FrmRename asks for a page's new name, frmTemplateList lets the
 * user pick a template (a .tpl file under Templates/ beside the program).
 */
using System;
using System.IO;
using System.Windows.Forms;
using shapeeditor.graphical;

namespace Reporter
{
	public class FrmRename : DialogBase
	{
		private TextBox name = new TextBox();

		public FrmRename(string currentName) : base("Rename page", 300, 80)
		{
			name.Text = currentName;
			name.SetBounds(10, 10, 280, 22);
			Controls.Add(name);
		}

		/// <summary>The name typed, once the dialog was closed with OK.</summary>
		public string Result
		{
			get { return DialogResult == DialogResult.OK ? name.Text : null; }
		}
	}

	public class frmTemplateList : DialogBase
	{
		public enum FormStatus { Open }

		private ListBox templates = new ListBox();
		private string folder = Application.StartupPath + Path.DirectorySeparatorChar + "Templates";

		public frmTemplateList(FormStatus status) : base("Templates", 300, 250)
		{
			templates.SetBounds(10, 10, 280, 195);
			templates.DoubleClick += delegate { if (templates.SelectedItem != null) { DialogResult = DialogResult.OK; Close(); } };
			Controls.Add(templates);
			if (Directory.Exists(folder))
				foreach (string file in Directory.GetFiles(folder, "*.tpl"))
					templates.Items.Add(Path.GetFileNameWithoutExtension(file));
			if (templates.Items.Count > 0) templates.SelectedIndex = 0;
		}

		/// <summary>The chosen template's file, or "" when none was chosen.</summary>
		public string TemplateSelected
		{
			get
			{
				if (DialogResult != DialogResult.OK || templates.SelectedItem == null) return "";
				return folder + Path.DirectorySeparatorChar + templates.SelectedItem + ".tpl";
			}
		}
	}
}
