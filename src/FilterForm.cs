using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

/// <summary>
/// Edits one grid row: CategoryFilter is shown, NameFilter, CodeFilter, StatusFilter and
/// NoteFilter are edited. OK keeps the edits; Cancel leaves NameFilter empty, which the callers
/// take as cancel.
/// </summary>
public class FilterForm : RadForm
{
	private RadLabel categoryLabel;

	private RadTextBox nameTextBox;

	private RadTextBox codeTextBox;

	private RadTextBox statusTextBox;

	private RadTextBox noteTextBox;

	private RadButton okButton;

	private RadButton cancelButton;

	public FilterForm()
	{
		InitializeComponent();
	}

	public string CategoryFilter
	{
		get { return categoryLabel.Text; }
		set { categoryLabel.Text = value; }
	}

	public string NameFilter
	{
		get { return nameTextBox.Text; }
		set { nameTextBox.Text = value; }
	}

	public string CodeFilter
	{
		get { return codeTextBox.Text; }
		set { codeTextBox.Text = value; }
	}

	public string StatusFilter
	{
		get { return statusTextBox.Text; }
		set { statusTextBox.Text = value; }
	}

	public string NoteFilter
	{
		get { return noteTextBox.Text; }
		set { noteTextBox.Text = value; }
	}

	private void FilterForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		if (DialogResult != DialogResult.OK)
		{
			NameFilter = string.Empty;
		}
	}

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
		categoryLabel = new RadLabel();
		nameTextBox = Box("nameTextBox", 36);
		codeTextBox = Box("codeTextBox", 64);
		statusTextBox = Box("statusTextBox", 92);
		noteTextBox = Box("noteTextBox", 120);
		okButton = new RadButton();
		cancelButton = new RadButton();
		SuspendLayout();
		categoryLabel.Location = new Point(12, 10);
		categoryLabel.Name = "categoryLabel";
		categoryLabel.Size = new Size(360, 18);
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
		Controls.AddRange(new Control[] { categoryLabel, nameTextBox, codeTextBox, statusTextBox, noteTextBox, okButton, cancelButton });
		FormBorderStyle = FormBorderStyle.FixedDialog;
		Name = "FilterForm";
		StartPosition = FormStartPosition.CenterParent;
		FormClosing += FilterForm_FormClosing;
		ResumeLayout(false);
	}
}
