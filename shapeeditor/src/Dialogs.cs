/*
 * The editor's two dialogs: FormatWindow edits a shape's style (fill and line colours, line width,
 * what is drawn, and whether the style becomes the default), TextEditor a text shape's text, font
 * and colour. Each changes its values only when closed with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using shapeeditor.model;

namespace shapeeditor.graphical
{
	/// <summary>OK and Cancel buttons at the bottom right of a fixed dialog.</summary>
	public class DialogBase : Form
	{
		/// <summary>
		/// Width and height are the client size. The buttons sit 35 pixels above the bottom edge,
		/// 10 pixels apart and 10 from the right edge: for width 300, OK covers x 130 to 205 and
		/// Cancel 215 to 290.
		/// </summary>
		protected DialogBase(string title, int width, int height)
		{
			Text = title;
			ClientSize = new Size(width, height);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = false;
			ShowInTaskbar = false;
			Button ok = new Button();
			ok.Text = "OK";
			ok.Name = "OK";
			// Because the dialog is shown modally, clicking a button with a DialogResult closes it
			// with that result, which OnClosed in the subclasses then checks.
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(width - 170, height - 35, 75, 25);
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.Name = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.SetBounds(width - 85, height - 35, 75, 25);
			Controls.Add(ok);
			Controls.Add(cancel);
			// Enter clicks OK and Escape clicks Cancel.
			AcceptButton = ok;
			CancelButton = cancel;
		}

		/// <summary>A button that shows a colour and lets the user pick another.</summary>
		protected Button ColourButton(string text, int x, int y)
		{
			Button button = new Button();
			button.Text = text;
			button.SetBounds(x, y, 110, 25);
			// The colour lives only in the button's BackColor. The picker starts from it, and the
			// subclasses read it back when the dialog closes with OK.
			button.Click += delegate
			{
				using (ColorDialog dialog = new ColorDialog())
				{
					dialog.Color = button.BackColor;
					if (dialog.ShowDialog(this) == DialogResult.OK) button.BackColor = dialog.Color;
				}
			};
			Controls.Add(button);
			return button;
		}

		protected CheckBox Check(string text, int x, int y)
		{
			CheckBox box = new CheckBox();
			box.Text = text;
			box.SetBounds(x, y, 115, 22);
			Controls.Add(box);
			return box;
		}
	}

	public class FormatWindow : DialogBase
	{
		/// <summary>
		/// ShapeConfiguration is a struct, so this is the dialog's own copy. OnClosed changes the
		/// copy, and the caller must read it back through Configuration to get the new style.
		/// </summary>
		private ShapeConfiguration configuration;
		/// <summary>
		/// Set only by an OK close; a Cancel leaves the value from the last OK close, which is
		/// false on a new dialog.
		/// </summary>
		private bool isDefault;
		private Button fillColour, lineColour;
		private NumericUpDown lineWidth = new NumericUpDown();
		private CheckBox fill, drawLine, semiTransparent, useAsDefault;

		public FormatWindow() : base("Shape style", 300, 190)
		{
			fillColour = ColourButton("Fill colour", 10, 10);
			lineColour = ColourButton("Line colour", 10, 45);
			Label widthLabel = new Label();
			widthLabel.Text = "Line width";
			widthLabel.SetBounds(130, 50, 70, 20);
			lineWidth.SetBounds(200, 47, 60, 22);
			lineWidth.Minimum = 1;
			lineWidth.Maximum = 50;
			Controls.Add(widthLabel);
			Controls.Add(lineWidth);
			fill = Check("Fill", 10, 80);
			drawLine = Check("Draw line", 10, 105);
			semiTransparent = Check("Semi-transparent", 150, 80);
			useAsDefault = Check("Use as default", 150, 105);
		}

		public ShapeConfiguration Configuration
		{
			get { return configuration; }
			set
			{
				configuration = value;
				fillColour.BackColor = value.FillColor;
				lineColour.BackColor = value.LineColor;
				// NumericUpDown throws when Value is outside Minimum to Maximum, so the width is
				// clamped first: 0 shows as 1 and 80 as 50.
				lineWidth.Value = Math.Max(1, Math.Min(50, value.LineWidth));
				fill.Checked = value.Fill;
				drawLine.Checked = value.DrawLine;
				semiTransparent.Checked = value.SemiTransparent;
			}
		}

		/// <summary>Whether the style was accepted with "use as default" checked.</summary>
		public bool isDefaultConfiguration()
		{
			return isDefault;
		}

		/// <summary>
		/// A Cancel or a close by the window button leaves the configuration exactly as it was set.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			if (DialogResult == DialogResult.OK)
			{
				configuration.FillColor = fillColour.BackColor;
				configuration.LineColor = lineColour.BackColor;
				configuration.LineWidth = (int)lineWidth.Value;
				configuration.Fill = fill.Checked;
				configuration.DrawLine = drawLine.Checked;
				configuration.SemiTransparent = semiTransparent.Checked;
				isDefault = useAsDefault.Checked;
			}
			base.OnClosed(e);
		}
	}

	public class TextEditor : DialogBase
	{
		private TextBox text = new TextBox();
		private Button fontButton = new Button();
		private Button colourButton;
		private string textEntered;
		/// <summary>
		/// The value properties are only stored here. The Shown handler copies them into the
		/// controls, so they must be set before the dialog is shown.
		/// </summary>
		private Font font = SystemFonts.DefaultFont;
		private Color colour = System.Drawing.Color.Black;
		/// <summary>
		/// The font being edited, started from font on Shown. It becomes font only on an OK close,
		/// so a font picked and then cancelled leaves FontChoosed unchanged.
		/// </summary>
		private Font chosenFont;

		public TextEditor() : base("Text", 400, 230)
		{
			text.Multiline = true;
			text.AcceptsReturn = true;
			text.ScrollBars = ScrollBars.Vertical;
			text.SetBounds(10, 10, 380, 140);
			Controls.Add(text);
			fontButton.Text = "Font...";
			fontButton.SetBounds(10, 160, 110, 25);
			fontButton.Click += delegate
			{
				using (FontDialog dialog = new FontDialog())
				{
					// The font picker opens on the font picked last in this dialog, or on the
					// starting font.
					dialog.Font = chosenFont;
					if (dialog.ShowDialog(this) == DialogResult.OK) chosenFont = dialog.Font;
				}
			};
			Controls.Add(fontButton);
			colourButton = ColourButton("Colour", 130, 160);
			// Runs when the dialog first appears, so values set after that do not reach the
			// controls.
			Shown += delegate
			{
				text.Text = textEntered;
				chosenFont = font;
				colourButton.BackColor = colour;
			};
		}

		public string TextEntered
		{
			get { return textEntered; }
			set { textEntered = value; }
		}

		public Font FontChoosed
		{
			get { return font; }
			// A null font falls back to the system default, so the Shown handler and the font
			// picker always get a font.
			set { font = value ?? SystemFonts.DefaultFont; }
		}

		public Color Color
		{
			get { return colour; }
			set { colour = value; }
		}

		/// <summary>
		/// Only OK commits the text, font and colour; otherwise the properties keep the values they
		/// were given.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			if (DialogResult == DialogResult.OK)
			{
				textEntered = text.Text;
				font = chosenFont;
				colour = colourButton.BackColor;
			}
			base.OnClosed(e);
		}
	}
}
