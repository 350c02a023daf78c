/*
 * Builds the formatting toolbar: a borderless UserControl holding a ToolStrip with bold, italic
 * and underline toggle buttons and a split button that shows the text colour as a bar under a
 * letter. All button clicks go through one handler, which flips the clicked button and raises
 * ToolBarButtonChanged with the style that changed or the colour that is now active. Opening the
 * colour drop-down raises ChooseColor instead. The public Bold, Italic, Underline and Color
 * setters change only the display and raise no event.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pelnomex.Controls
{
	// Custom control subclassing the ToolStripSplitButton
	public class ToolStripColorPickerSplitButton : ToolStripSplitButton
	{
		#region Properties

		/// <summary>
		/// Colour of the bar under the letter; the toolbar sets it through its own Color property.
		/// </summary>
		public Color Color
		{
			get;
			set;
		}

		/// <summary>
		/// When true, the border is drawn in the hot-track colour even if the mouse is not over the
		/// button.
		/// </summary>
		public bool ButtonSelected
		{
			get;
			set;
		}

		#endregion

		#region Constructor

		public ToolStripColorPickerSplitButton()
		{
			ButtonSelected = false;
			BackColor = SystemColors.ControlLight;
			Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Bold);
			Color = Color.Black;
			TextAlign = ContentAlignment.TopCenter;
			Text = "A";
		}

		#endregion

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			// Mouse position in the strip's coordinates; the button is assumed to start 72 pixels
			// in, after the three style buttons.
			Point p = Parent.PointToClient(Cursor.Position);
			int x1 = 72;
			// Right edge of the hover area: content width plus drop-down arrow width, less 8
			// pixels.
			int x2 = x1 + this.ContentRectangle.Width + this.DropDownButtonBounds.Width - 8;
			bool mouseIsOverButton = p.X > x1 && p.X <= x2 && p.Y > 0 && p.Y <= this.Height;

			// Border around whole button:
			ControlPaint.DrawBorder(e.Graphics, ButtonBounds, ButtonSelected || mouseIsOverButton ? SystemColors.HotTrack : BackColor, ButtonBorderStyle.Solid);

			// Underline for colour picking:
			Rectangle r = new Rectangle(this.ContentRectangle.Left, this.ContentRectangle.Bottom - 5, ButtonBounds.Width - this.ContentRectangle.Left * 2, 4);
			// The bar is the 4-pixel band just above the content bottom, inset by the content's
			// left margin on each side, and grey when the button is disabled.
			using (Brush b = new SolidBrush(this.Enabled ? Color : SystemColors.GrayText))
				e.Graphics.FillRectangle(b, r);
		}
	}

	// Custom EventArgs containing bool info:
	public class ToolBarButtonEventArgs : EventArgs
	{
		#region Properties

		public bool Bold
		{
			get;
			set;
		}

		public bool Italic
		{
			get;
			set;
		}

		public bool Underline
		{
			get;
			set;
		}

		public Color Color
		{
			get;
			set;
		}

		#endregion

		#region Constructor

		public ToolBarButtonEventArgs()
		{
			Italic = Underline = Bold = false;
			Color = Color.Empty;
		}

		#endregion
	}

	public class FormatToolbar : UserControl
	{
		#region Properties

		public ToolStripButton BoldButton
		{
			get
			{
				return bold;
			}
		}

		public ToolStripButton ItalicButton
		{
			get
			{
				return italic;
			}
		}

		public ToolStripButton UnderlineButton
		{
			get
			{
				return underline;
			}
		}

		public ToolStripColorPickerSplitButton ColorButton
		{
			get
			{
				return color;
			}
		}

		/// <summary>
		/// Fallback colour that ResetColor restores; it starts as the split button's initial black.
		/// </summary>
		public Color PickedColor
		{
			get;
			set;
		}

		public bool Unicode
		{
			get;
			set;
		}

		/// <summary>
		/// Setting repaints the split button so the bar shows the new colour at once.
		/// </summary>
		public Color Color
		{
			get
			{
				return color.Color;
			}
			set
			{
				color.Color = value;
				color.Invalidate();
			}
		}

		public bool Bold
		{
			get
			{
				return bold.Checked;
			}
			set
			{
				// Writes only on a real change and mirrors the checked state in the background:
				// hot-track when on, the control's own back colour when off.
				if (value && !bold.Checked)
				{
					bold.Checked = value;
					bold.BackColor = SystemColors.HotTrack;
				}
				else if (!value && bold.Checked)
				{
					bold.Checked = value;
					bold.BackColor = BackColor;
				}
			}
		}

		public bool Italic
		{
			get
			{
				return italic.Checked;
			}
			set
			{
				if (value && !italic.Checked)
				{
					italic.Checked = value;
					italic.BackColor = SystemColors.HotTrack;
				}
				else if (!value && italic.Checked)
				{
					italic.Checked = value;
					italic.BackColor = BackColor;
				}
			}
		}

		public bool Underline
		{
			get
			{
				return underline.Checked;
			}
			set
			{
				if (value && !underline.Checked)
				{
					underline.Checked = value;
					underline.BackColor = SystemColors.HotTrack;
				}
				else if (!value && underline.Checked)
				{
					underline.Checked = value;
					underline.BackColor = BackColor;
				}
			}
		}

		#endregion

		#region Fields

		private System.Windows.Forms.ToolStrip toolstrip;
		private System.Windows.Forms.ToolStripButton bold;
		private System.Windows.Forms.ToolStripButton italic;
		private System.Windows.Forms.ToolStripButton underline;
		private ToolStripColorPickerSplitButton color;
		public System.ComponentModel.IContainer components = null;

		#endregion

		#region Constructor

		/// <summary>
		/// Unicode is set before InitializeComponent because the layout reads it to pick a width of
		/// 120 or 111 pixels.
		/// </summary>
		public FormatToolbar(bool unicode)
		{
			try
			{
				Unicode = unicode;
				InitializeComponent();
				// Copies the split button's starting colour, black, as the first fallback.
				PickedColor = color.Color;
			}
			catch (Exception)
			{

			}
		}

		#endregion

		#region Events and Delegates

		public event ToolBarButtonHandler ToolBarButtonChanged;

		public event ChooseColorHandler ChooseColor;

		public delegate void ToolBarButtonHandler(object sender, ToolBarButtonEventArgs e);

		public delegate void ChooseColorHandler(object sender, EventArgs e);

		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer Code

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.toolstrip = new System.Windows.Forms.ToolStrip();
			this.bold = new System.Windows.Forms.ToolStripButton();
			this.italic = new System.Windows.Forms.ToolStripButton();
			this.underline = new System.Windows.Forms.ToolStripButton();
			this.color = new ToolStripColorPickerSplitButton();
			this.toolstrip.SuspendLayout();
			this.SuspendLayout();

			this.toolstrip.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.toolstrip.AllowMerge = true;
			this.toolstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.bold,
			this.italic,
			this.underline, this.color });
			this.toolstrip.Name = "toolstrip";
			this.toolstrip.AutoSize = true;
			this.toolstrip.Size = new System.Drawing.Size(Unicode ? 120 : 111, 32);
			this.toolstrip.GripStyle = ToolStripGripStyle.Hidden;
			this.toolstrip.BackColor = SystemColors.ControlLight;
			// 
			// bold
			// 
			this.bold.Name = "bold";
			this.bold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bold.Image = NordeTo.Properties.Resources.FormatToolStripBold;
			this.bold.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bold.Size = new System.Drawing.Size(24, 29);
			this.bold.ToolTipText = "Bold (Ctrl+B)";
			this.bold.BackColor = SystemColors.ControlLight;
			this.bold.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// italic
			// 
			this.italic.Name = "italic";
			this.italic.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			this.italic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.italic.Image = NordeTo.Properties.Resources.FormatToolStripItalic;
			this.italic.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.italic.Size = new System.Drawing.Size(24, 29);
			this.italic.ToolTipText = "Italicize (Ctrl+I)";
			this.italic.BackColor = SystemColors.ControlLight;
			// 
			// underline
			// 
			this.underline.Name = "underline";
			this.underline.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			this.underline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.underline.Image = NordeTo.Properties.Resources.FormatToolStripUnderline;
			this.underline.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.underline.Size = new System.Drawing.Size(24, 29);
			this.underline.ToolTipText = "Underline (Ctrl+U)";
			this.underline.BackColor = SystemColors.ControlLight;
			//
			// color
			//
			this.color.Name = "color";
			this.color.Size = new System.Drawing.Size(47, 29);
			this.color.ButtonClick += new System.EventHandler(this.ToolStripMenuItem_Click);
			this.color.DropDownOpening += new System.EventHandler(this.color_DropDownOpening);
			this.color.ToolTipText = "Text Color (Ctrl+O/R)";
			// 
			// this
			// 
			this.Controls.Add(this.toolstrip);
			this.Name = "FormatToolbar";
			this.AutoSize = true;
			this.Size = new System.Drawing.Size(Unicode ? 120 : 111, 32);
			this.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.toolstrip.ResumeLayout(false);
			this.toolstrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Acts as a click on the colour button, so its selection flips and ToolBarButtonChanged
		/// fires.
		/// </summary>
		public void ToggleColor()
		{
			ToolStripMenuItem_Click(ColorButton, new EventArgs());
			ColorButton.Invalidate();
		}

		public void ResetColor()
		{
			Color = PickedColor;
		}

		#endregion

		#region Handlers

		// Drop down opened, so pass event to custom delegate so that CaseStudio can respond
		// and provide information
		private void color_DropDownOpening(object sender, EventArgs e)
		{
			// Forwards the opening to ChooseColor subscribers, if there are any.
			if (ChooseColor != null)
				ChooseColor(sender, new EventArgs());
		}

		private void ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// When a toolstrip button is clicked, toggle its turned-on state
			// and its appearance, itself raise a custom event, consisting of
			// bool info for which button and if it's turned on.
			// That's passed to the user subscribees.
			if (sender is ToolStripColorPickerSplitButton)
			{
				ToolStripColorPickerSplitButton color = (ToolStripColorPickerSplitButton)sender;
				if (color.Enabled)
				{
					// Selecting sends the button's colour; deselecting sends black.
					color.ButtonSelected = !color.ButtonSelected;
					if (color.Name.Equals("color"))
					{
						ToolBarButtonEventArgs events = new ToolBarButtonEventArgs
						{
							Color = color.ButtonSelected ? color.Color : System.Drawing.Color.Black
						};
						if (ToolBarButtonChanged != null)
							ToolBarButtonChanged(sender, events);
						// The restore to PickedColor runs only after subscribers have been told,
						// and the event has already carried black.
						if (!color.ButtonSelected)
							ResetColor();
					}
				}
			}
			else
			{
				// Any other sender is treated as one of the three style buttons. The true flag in
				// the event names the clicked button by its Name, not whether it is now on.
				ToolStripButton b = (ToolStripButton)sender;
				if (b.Enabled)
				{
					b.Checked = !b.Checked;
					b.BackColor = b.Checked ? SystemColors.HotTrack : BackColor;
					if (ToolBarButtonChanged != null)
					{
						ToolBarButtonEventArgs events = new ToolBarButtonEventArgs
						{
							Bold = b.Name.Equals("bold"),
							Italic = b.Name.Equals("italic"),
							Underline = b.Name.Equals("underline")
						};
						ToolBarButtonChanged(sender, events);
					}
				}
			}
		}

		#endregion
	}
}
