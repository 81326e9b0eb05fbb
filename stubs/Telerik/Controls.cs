/*
 * Stand-in for Telerik UI for WinForms: the form, editor, label, button, check box, group box,
 * drop-down, progress bar, page view and menu controls, each over the matching Windows Forms
 * control so that bindings, layout and input work for real.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
	public class RadForm : Form, ISupportInitialize
	{
		public RadElement RootElement { get; } = new RadElement();

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	/// <summary>
	/// A text box hosted in a RadControl; Text, TextChanged and Validated are the inner box's.
	/// </summary>
	public class RadTextBox : RadControl
	{
		private readonly TextBox box = new TextBox();

		public RadTextBox()
		{
			box.Dock = DockStyle.Fill;
			box.TextChanged += (sender, e) => OnTextChanged(e);
			box.Validated += (sender, e) => OnValidated(e);
			Controls.Add(box);
		}

		protected override Size DefaultSize => new Size(100, 20);

		public override string Text
		{
			get { return box.Text; }
			set { box.Text = value; }
		}

		public bool AcceptsReturn
		{
			get { return box.AcceptsReturn; }
			set { box.AcceptsReturn = value; }
		}

		public bool Multiline
		{
			get { return box.Multiline; }
			set { box.Multiline = value; }
		}

		public bool ReadOnly
		{
			get { return box.ReadOnly; }
			set { box.ReadOnly = value; }
		}

		/// <summary>
		/// 0 means no limit, as in the designer files.
		/// </summary>
		public int MaxLength
		{
			get { return box.MaxLength; }
			set { box.MaxLength = value == 0 ? int.MaxValue : value; }
		}

		public ScrollBars ScrollBars
		{
			get { return box.ScrollBars; }
			set { box.ScrollBars = value; }
		}

		public string[] Lines
		{
			get { return box.Lines; }
			set { box.Lines = value; }
		}

		public void AppendText(string text)
		{
			box.AppendText(text);
		}
	}

	public class RadLabel : Label, ISupportInitialize
	{
		public ContentAlignment TextAlignment
		{
			get { return TextAlign; }
			set { TextAlign = value; }
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	public class RadButton : Button, ISupportInitialize
	{
		public ContentAlignment ImageAlignment
		{
			get { return ImageAlign; }
			set { ImageAlign = value; }
		}

		public ContentAlignment TextAlignment
		{
			get { return TextAlign; }
			set { TextAlign = value; }
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	public class StateChangedEventArgs : EventArgs
	{
	}

	public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

	/// <summary>
	/// A check box whose state is bindable as Checked or IsChecked; each change raises
	/// ToggleStateChanged with the box as sender.
	/// </summary>
	public class RadCheckBox : CheckBox, ISupportInitialize
	{
		public event StateChangedEventHandler ToggleStateChanged;

		public event EventHandler IsCheckedChanged;

		public bool IsChecked
		{
			get { return Checked; }
			set { Checked = value; }
		}

		protected override void OnCheckedChanged(EventArgs e)
		{
			base.OnCheckedChanged(e);
			IsCheckedChanged?.Invoke(this, e);
			ToggleStateChanged?.Invoke(this, new StateChangedEventArgs());
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	public class RadGroupBox : GroupBox, ISupportInitialize
	{
		public RadElement RootElement { get; } = new RadElement();

		public string HeaderText
		{
			get { return Text; }
			set { Text = value; }
		}

		public Padding HeaderMargin { get; set; }

		public int HeaderImageIndex { get; set; } = -1;

		public string HeaderImageKey { get; set; } = string.Empty;

		public int FooterImageIndex { get; set; } = -1;

		public string FooterImageKey { get; set; } = string.Empty;

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	/// <summary>
	/// A drop-down list over ComboBox: DataSource, DisplayMember, ValueMember, SelectedValue and
	/// Text bind as usual.
	/// </summary>
	public class RadDropDownList : ComboBox, ISupportInitialize
	{
		public new RadDropDownStyle DropDownStyle
		{
			get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
			set { base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		}

		private string raisedText;

		public bool DropDownAnimationEnabled { get; set; }

		/// <summary>
		/// A new selection changes Text, so it raises TextChanged for the bindings of Text.
		/// </summary>
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (Text != raisedText)
			{
				OnTextChanged(e);
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			raisedText = Text;
			base.OnTextChanged(e);
		}

		public bool ShowImageInEditorArea { get; set; }

		public SortStyle SortStyle { get; set; }

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	/// <summary>
	/// Draws Value1 of Maximum as a filled bar with the Text over it.
	/// </summary>
	public class RadProgressBar : Control, ISupportInitialize
	{
		private int value1;

		private int maximum = 100;

		public RadProgressBar()
		{
			DoubleBuffered = true;
		}

		public int Value1
		{
			get { return value1; }
			set
			{
				value1 = value;
				Invalidate();
			}
		}

		public int Maximum
		{
			get { return maximum; }
			set
			{
				maximum = value;
				Invalidate();
			}
		}

		public int ImageIndex { get; set; } = -1;

		public string ImageKey { get; set; } = string.Empty;

		public ImageLayout ImageLayout { get; set; }

		public Color SeparatorColor1 { get; set; }

		public Color SeparatorColor2 { get; set; }

		public Color SeparatorColor3 { get; set; }

		public Color SeparatorColor4 { get; set; }

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle bounds = ClientRectangle;
			e.Graphics.FillRectangle(SystemBrushes.Window, bounds);
			if (maximum > 0 && value1 > 0)
			{
				int width = (int)((long)bounds.Width * Math.Min(value1, maximum) / maximum);
				e.Graphics.FillRectangle(Brushes.LightGreen, 0, 0, width, bounds.Height);
			}
			e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, bounds.Width - 1, bounds.Height - 1);
			TextRenderer.DrawText(e.Graphics, Text, Font, bounds, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	[Flags]
	public enum StripViewButtons
	{
		None = 0,
		LeftScroll = 1,
		RightScroll = 2,
		Close = 4,
		ItemList = 8,
		All = 15
	}

	public class RadPageViewStripElement : RadElement
	{
		public StripViewButtons StripButtons { get; set; }
	}

	public class RadPageViewPage : TabPage
	{
	}

	/// <summary>
	/// Pages as tabs; element 0 is the strip that holds the tabs.
	/// </summary>
	public class RadPageView : TabControl, ISupportInitialize
	{
		private readonly RadPageViewStripElement stripElement = new RadPageViewStripElement();

		public RadPageViewPage SelectedPage
		{
			get { return SelectedTab as RadPageViewPage; }
			set { SelectedTab = value; }
		}

		public RadElement GetChildAt(int index)
		{
			return index == 0 ? stripElement : null;
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	public class RadMenuItem : RadItem
	{
		public RadMenuItem()
		{
		}

		public RadMenuItem(string text)
		{
			Text = text;
		}
	}

	public class RadMenuButtonItem : RadItem
	{
		public RadItem ButtonElement { get; } = new RadItem();
	}

	/// <summary>
	/// A menu bar: its items are shown on a strip, and child controls (drop-downs, labels) sit on
	/// top of it.
	/// </summary>
	public class RadMenu : Control, ISupportInitialize
	{
		private readonly MenuStrip strip = new MenuStrip();

		public RadMenu()
		{
			strip.Dock = DockStyle.None;
			strip.AutoSize = true;
			strip.Location = new Point(0, 0);
			Controls.Add(strip);
			Items.Added = item => strip.Items.Add(item.CreateStripItem(ImageList));
		}

		public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();

		public ImageList ImageList { get; set; }

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control != strip)
			{
				e.Control.BringToFront();
			}
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	/// <summary>
	/// A context menu; the grid shows it where the mouse was released.
	/// </summary>
	public class RadDropDownMenu
	{
		private readonly ContextMenuStrip strip = new ContextMenuStrip();

		public RadDropDownMenu()
		{
			Items.Added = item => strip.Items.Add(item.CreateStripItem(null));
		}

		public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();

		public object Tag { get; set; }

		internal void Show(Control control, Point location)
		{
			strip.Show(control, location);
		}
	}
}
