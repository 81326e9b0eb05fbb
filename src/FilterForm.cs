/*
 * A modal row editor: the caller fills the properties, shows the dialog and reads them back, and
 * each property goes straight to its control with no copy kept.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

/// <summary>
/// Edits one grid row: Group is shown; ItemName, UserName, Password and Note are edited. OK keeps
/// the edits; Cancel leaves ItemName empty, which the callers take as cancel.
/// </summary>
public class FilterForm : RadForm
{
	private RadLabel groupLabel;

	private RadTextBox itemNameTextBox;

	private RadTextBox userNameTextBox;

	private RadTextBox passwordTextBox;

	private RadTextBox noteTextBox;

	private RadButton okButton;

	private RadButton cancelButton;

	public FilterForm()
	{
		InitializeComponent();
	}

	public string Group
	{
		get { return groupLabel.Text; }
		set { groupLabel.Text = value; }
	}

	public string ItemName
	{
		get { return itemNameTextBox.Text; }
		set { itemNameTextBox.Text = value; }
	}

	public string UserName
	{
		get { return userNameTextBox.Text; }
		set { userNameTextBox.Text = value; }
	}

	public string Password
	{
		get { return passwordTextBox.Text; }
		set { passwordTextBox.Text = value; }
	}

	public string Note
	{
		get { return noteTextBox.Text; }
		set { noteTextBox.Text = value; }
	}

	private void FilterForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Escape and the window's close box also end with a result other than OK, so they blank
		// ItemName just as Cancel does.
		if (DialogResult != DialogResult.OK)
		{
			ItemName = string.Empty;
		}
	}

	/// <summary>
	/// Places one full-width text box at x 12; the callers use tops 28 apart (36, 64, 92, 120),
	/// between the label at 10 and the buttons at 152.
	/// </summary>
	private static RadTextBox Box(string name, int top)
	{
		RadTextBox textBox = new RadTextBox();
		textBox.Location = new Point(12, top);
		textBox.Name = name;
		textBox.Size = new Size(360, 20);
		return textBox;
	}

	private void InitializeComponent()
	{
		groupLabel = new RadLabel();
		itemNameTextBox = Box("itemNameTextBox", 36);
		userNameTextBox = Box("userNameTextBox", 64);
		passwordTextBox = Box("passwordTextBox", 92);
		noteTextBox = Box("noteTextBox", 120);
		okButton = new RadButton();
		cancelButton = new RadButton();
		SuspendLayout();
		groupLabel.Location = new Point(12, 10);
		groupLabel.Name = "groupLabel";
		groupLabel.Size = new Size(360, 18);
		okButton.DialogResult = DialogResult.OK;
		okButton.Location = new Point(216, 152);
		okButton.Name = "okButton";
		okButton.Size = new Size(75, 24);
		okButton.Text = "OK";
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Location = new Point(297, 152);
		cancelButton.Name = "cancelButton";
		cancelButton.Size = new Size(75, 24);
		cancelButton.Text = "Cancel";
		AcceptButton = okButton;
		CancelButton = cancelButton;
		ClientSize = new Size(384, 188);
		Controls.AddRange(new Control[] { groupLabel, itemNameTextBox, userNameTextBox, passwordTextBox, noteTextBox, okButton, cancelButton });
		FormBorderStyle = FormBorderStyle.FixedDialog;
		Name = "FilterForm";
		StartPosition = FormStartPosition.CenterParent;
		FormClosing += FilterForm_FormClosing;
		ResumeLayout(false);
	}
}
