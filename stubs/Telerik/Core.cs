/*
 * Stand-in for Telerik UI for WinForms, a commercial library that no registry here serves. It is
 * written from the calls of the program's windows only and works over Windows Forms: the element
 * tree, items, menus and message boxes of the Telerik.WinControls namespace.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
	public enum ElementVisibility
	{
		Visible,
		Hidden,
		Collapsed
	}

	public enum RadMessageIcon
	{
		None,
		Info,
		Question,
		Exclamation,
		Error
	}

	public enum RadDropDownStyle
	{
		DropDown,
		DropDownList
	}

	/// <summary>
	/// The visual element behind a control; only the layout settings the windows assign.
	/// </summary>
	public class RadElement
	{
		public bool StretchVertically { get; set; }

		public bool ApplyShapeToControl { get; set; }

		public Padding Padding { get; set; }
	}

	/// <summary>
	/// Base of the controls whose handlers cast the sender back to RadControl.
	/// </summary>
	public class RadControl : Control, ISupportInitialize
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
	/// A menu entry; the menu that holds it shows it as a tool strip item and raises Click.
	/// </summary>
	public class RadItem : Component
	{
		public string Text { get; set; } = string.Empty;

		public string Name { get; set; } = string.Empty;

		public string Class { get; set; } = string.Empty;

		public string AccessibleDescription { get; set; }

		public string AccessibleName { get; set; }

		public ElementVisibility Visibility { get; set; }

		public Image Image { get; set; }

		public int ImageIndex { get; set; } = -1;

		public string ImageKey { get; set; } = string.Empty;

		public event EventHandler Click;

		protected internal virtual void OnClick(EventArgs e)
		{
			Click?.Invoke(this, e);
		}

		internal ToolStripMenuItem CreateStripItem(ImageList imageList)
		{
			ToolStripMenuItem stripItem = new ToolStripMenuItem(Text);
			stripItem.Name = Name;
			stripItem.Image = Image;
			if (stripItem.Image == null && imageList != null && ImageIndex >= 0 && ImageIndex < imageList.Images.Count)
			{
				stripItem.Image = imageList.Images[ImageIndex];
			}
			stripItem.Visible = Visibility == ElementVisibility.Visible;
			stripItem.Click += (sender, e) => OnClick(e);
			return stripItem;
		}
	}

	/// <summary>
	/// The items of a menu; Added lets the owner show each item as it comes in.
	/// </summary>
	public class RadItemOwnerCollection : Collection<RadItem>
	{
		internal Action<RadItem> Added;

		public void AddRange(RadItem[] items)
		{
			foreach (RadItem item in items)
			{
				Add(item);
			}
		}

		protected override void InsertItem(int index, RadItem item)
		{
			base.InsertItem(index, item);
			Added?.Invoke(item);
		}
	}

	public static class RadMessageBox
	{
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
		{
			MessageBoxIcon boxIcon = MessageBoxIcon.None;
			switch (icon)
			{
				case RadMessageIcon.Info:
					boxIcon = MessageBoxIcon.Information;
					break;
				case RadMessageIcon.Question:
					boxIcon = MessageBoxIcon.Question;
					break;
				case RadMessageIcon.Exclamation:
					boxIcon = MessageBoxIcon.Exclamation;
					break;
				case RadMessageIcon.Error:
					boxIcon = MessageBoxIcon.Error;
					break;
			}
			return MessageBox.Show(text, caption, buttons, boxIcon);
		}
	}
}

namespace Telerik.WinControls.Enumerations
{
	public enum SortStyle
	{
		None,
		Ascending,
		Descending
	}
}
