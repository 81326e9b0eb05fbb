/*
 * Copies SearchText into the box once on Load, so it must be set before Show and later changes to
 * it are not shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

/// <summary>
/// Shows a text, such as the joined logs of a run, in a read-only box.
/// </summary>
public class SearchForm : RadForm
{
	public string SearchText = string.Empty;

	private RadTextBox searchTextBox;

	public SearchForm()
	{
		InitializeComponent();
	}

	private void SearchForm_Load(object sender, EventArgs e)
	{
		searchTextBox.Text = SearchText;
	}

	private void InitializeComponent()
	{
		searchTextBox = new RadTextBox();
		((ISupportInitialize)searchTextBox).BeginInit();
		SuspendLayout();
		searchTextBox.Dock = DockStyle.Fill;
		searchTextBox.Multiline = true;
		searchTextBox.Name = "searchTextBox";
		searchTextBox.ReadOnly = true;
		searchTextBox.ScrollBars = ScrollBars.Both;
		ClientSize = new Size(600, 400);
		Controls.Add(searchTextBox);
		Name = "SearchForm";
		StartPosition = FormStartPosition.CenterParent;
		Text = "Logs";
		Load += SearchForm_Load;
		((ISupportInitialize)searchTextBox).EndInit();
		ResumeLayout(false);
	}
}
