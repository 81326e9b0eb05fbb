/*
 * Prepares and runs a publishing job for one project: it filters shared data tables to the chosen
 * account and user name, lists the matching articles in a grid, and lets the user pick rows and
 * edit each row's category, user name and password. Starting a run copies those edits onto the
 * article objects in AllFunction.ListArticleClass and creates one MyThreadBlog per picked row.
 * Workers report back through FinishBlog and Finish, which update row status, the success and
 * failure counts and the progress bar. Status values 0 (queued), 1 (failed) and 2 (succeeded)
 * drive the status icons, the filter checkboxes and the log export. A separate page turns the
 * social title, tags, content, summary and resource text into an HTML file and opens a browser
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BaseClass;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;

/// <summary>
/// Publishing window for one project, chosen by ProfileName and ProfileKey, which must be set
/// before the form loads because LoadProject builds its row filters from them.
/// </summary>
public sealed class MainWindow : RadForm, MainForm
{
	/// <summary>
	/// Set by any setting, grid or run change and read by code outside this class; LoadProject
	/// resets it once its bindings are in place.
	/// </summary>
	public bool HasChanges;

	private DataView projectView;

	private DataView postView;

	private DataView accountView;

	/// <summary>
	/// Counts rows whose first reported outcome was a success in the current run; reset when a run
	/// starts.
	/// </summary>
	private int successCount;

	private int failedCount;

	/// <summary>
	/// Row that the free-text category editor writes to; it is recorded when the editor opens,
	/// because the key handler only receives the editor element.
	/// </summary>
	private int editingRowIndex;

	private IContainer components;

	private RadMenuItem settingsMenuItem;

	private ImageList statusImageList;

	private OpenFileDialog openFileDialog;

	private RadTextBox logTextBox;

	private RadButton clearLogButton;

	private RadLabel postingLabel;

	private RadGridView postGrid;

	private RadPageViewPage articlePage;

	private RadTextBox socialTagTextBox;

	private RadLabel socialTagLabel;

	private RadLabel selectedCountLabel;

	private RadPageViewPage logPage;

	private RadGroupBox filterGroupBox;

	private RadCheckBox categoryCheckBox;

	private RadCheckBox allPostCheckBox;

	private RadCheckBox categoryOtherCheckBox;

	private RadCheckBox selectAllCheckBox;

	private RadMenuButtonItem runMenuButtonItem;

	private RadMenuItem setCategoryMenuItem;

	private RadMenuItem advancedMenuItem;

	private ImageList menuImageList;

	private RadPageViewPage builderPage;

	private RadPageView pageView;

	private RadMenuItem updateMenuItem;

	private RadTextBox socialTitleTextBox;

	private RadLabel socialTitleLabel;

	private RadTextBox socialContentTextBox;

	private RadLabel socialContentLabel;

	private RadButton socialSubmitButton;

	private DataSet dataSet;

	private DataTable projectGroupTable;

	private DataColumn projectGroupConfigColumn;

	private DataTable projectTable;

	private DataColumn projectIdColumn;

	private DataColumn projectAccountIdColumn;

	private DataColumn projectCreatedColumn;

	private DataColumn projectStatusColumn;

	private DataColumn projectConfigColumn;

	private DataColumn projectBlogListColumn;

	private DataColumn projectDropLinkColumn;

	private DataColumn projectDelayColumn;

	private DataColumn projectPasswordColumn;

	private DataColumn projectSummaryColumn;

	private DataColumn projectContentColumn;

	private DataColumn projectFoundTagsColumn;

	private DataColumn projectKeywordColumn;

	private DataColumn projectExpertLinkColumn;

	private DataColumn projectBlogColumn;

	private DataColumn projectResourcesColumn;

	private DataColumn projectShowCategoryExpertColumn;

	private DataColumn projectShowCategoryOthersColumn;

	private DataColumn projectShowAllColumn;

	private DataColumn projectSocialTitleColumn;

	private DataColumn projectSocialTagColumn;

	private DataColumn projectSocialContentColumn;

	private DataColumn projectArticleSummaryColumn;

	private DataColumn projectArticleResourceColumn;

	private DataColumn projectArticleCategoryColumn;

	private DataColumn projectShowAllPostColumn;

	private DataTable accountTable;

	private DataColumn accountIdColumn;

	private DataColumn accountAccountIdColumn;

	private DataColumn accountCreatedColumn;

	private DataColumn accountStatusColumn;

	private DataColumn accountConfigColumn;

	private DataTable listSettingTable;

	private DataColumn settingIdColumn;

	private DataColumn settingAccountIdColumn;

	private DataColumn settingCreatedColumn;

	private DataColumn settingStatusColumn;

	private DataColumn settingConfigColumn;

	private DataTable postTypeTable;

	private DataColumn postTypeIdColumn;

	private DataColumn postTypeItemTypeColumn;

	private DataColumn postTypeDescriptionColumn;

	private DataColumn postTypeCreatedColumn;

	private DataColumn postTypeStatusColumn;

	private DataColumn postTypeConfigColumn;

	private DataTable listPostTable;

	private DataColumn postItemTypeColumn;

	private DataColumn postTitleColumn;

	private DataColumn postCategoryColumn;

	private DataColumn postSummaryColumn;

	private DataColumn postUserNameColumn;

	private DataColumn postPasswordColumn;

	private DataColumn postIdColumn;

	private DataColumn postConfigColumn;

	private DataColumn postStatusImageColumn;

	private DataColumn postStatusColumn;

	private DataTable logTable;

	private DataColumn logUserNameColumn;

	private DataColumn logTextColumn;

	private RadProgressBar progressBar;

	private RadLabel successCountLabel;

	private RadLabel failedCountLabel;

	private RadLabel failedCaptionLabel;

	private RadLabel successCaptionLabel;

	private RadTextBox articleResourceTextBox;

	private RadTextBox articleSummaryTextBox;

	private RadLabel articleResourceLabel;

	private RadLabel articleSummaryLabel;

	private RadDropDownList networkUserNameDropDown;

	private RadMenu mainMenu;

	private RadTextBox categoryTextBox;

	private RadButton setCategoryButton;

	private RadLabel categoryHintLabel;

	/// <summary>
	/// Shared grid context menu; its Tag holds the grid that opened it, so the menu handlers know
	/// which grid to read.
	/// </summary>
	private RadDropDownMenu gridContextMenu = new RadDropDownMenu();

	/// <summary>
	/// Concatenated unquoted into DataView row filters, so it must be a value that a filter
	/// expression accepts without quotes.
	/// </summary>
	public string ProfileName = string.Empty;

	public string ProfileKey = string.Empty;

	public string StatusText = string.Empty;

	/// <summary>
	/// Builds the two context menu entries here because they are not part of the designer layout.
	/// </summary>
	public MainWindow()
	{
		InitializeComponent();
		RadMenuItem showLogItem = new RadMenuItem("Show Log");
		showLogItem.Click += ShowLogMenuItem_Click;
		RadMenuItem exportLogItem = new RadMenuItem("Export In TXT");
		exportLogItem.Click += ExportLogMenuItem_Click;
		gridContextMenu.Items.Add(showLogItem);
		gridContextMenu.Items.Add(exportLogItem);
	}

	/// <summary>
	/// Opens DetailForm with the fifth cell of the first selected row; an empty selection or a null
	/// cell is swallowed by the catch.
	/// </summary>
	private void ShowLogMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			RadGridView grid = (RadGridView)gridContextMenu.Tag;
			DetailForm detailForm = new DetailForm();
			detailForm.LogKey = grid.SelectedRows[0].Cells[4].Value.ToString();
			detailForm.ShowDialog();
		}
		catch
		{
		}
	}

	/// <summary>
	/// Joins the AllFunction.DicLog entries of every row with Status 2, one per line, using each
	/// row's fifth cell as the key; rows without a log entry are skipped by the inner catch.
	/// </summary>
	private void ExportLogMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			RadGridView grid = (RadGridView)gridContextMenu.Tag;
			string text = string.Empty;
			foreach (GridViewRowInfo row in grid.Rows)
			{
				try
				{
					if (row.Cells["Status"].Value.ToString() == "2")
					{
						// The first entry is assigned without a separator so the text never starts
						// with a blank line.
						if (text.Length > 0)
						{
							text += "\r\n";
							text += AllFunction.DicLog[row.Cells[4].Value.ToString()];
						}
						else
						{
							text = AllFunction.DicLog[row.Cells[4].Value.ToString()];
						}
					}
				}
				catch
				{
				}
			}
			SearchForm searchForm = new SearchForm();
			searchForm.SearchText = text;
			searchForm.ShowDialog();
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Shared TextChanged handler for the tagged text boxes on the article page; the box's Tag
	/// names the AllFunction.DicGeneralSetting key that receives the text.
	/// </summary>
	private void SettingTextBox_TextChanged(object sender, EventArgs e)
	{
		HasChanges = true;
		try
		{
			RadControl radControl = (RadControl)sender;
			AllFunction.DicGeneralSetting[radControl.Tag.ToString()] = radControl.Text;
		}
		catch
		{
		}
	}

	/// <summary>
	/// Appends one line stamped with a 12-hour "hh" time, for example 14:05:09 is shown as
	/// 02:05:09; the key and sender arguments are not used.
	/// </summary>
	public void WriteLog(string key, string message, object sender)
	{
		try
		{
			if (logTextBox.Text.Length == 0)
			{
				logTextBox.Text = DateTime.Now.ToString("hh:mm:ss") + " " + message;
			}
			else
			{
				logTextBox.AppendText("\r\n" + DateTime.Now.ToString("hh:mm:ss") + " " + message);
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Records one article's outcome by matching its title against the grid from the bottom up and
	/// stopping at the first match.
	/// </summary>
	public void FinishBlog(string title, string link, string message, bool success, int count, object sender)
	{
		try
		{
			for (int index = postGrid.Rows.Count - 1; index >= 0; index--)
			{
				if (postGrid.Rows[index].Cells["Title"].Value.ToString() == title)
				{
					// Counts only while the row is still queued (0), so a second report for the
					// same title updates the icon without counting twice; for example a failure
					// then a success leaves failedCount at 1 and shows the success icon.
					if (postGrid.Rows[index].Cells["Status"].Value.ToString() == "0")
					{
						if (success)
						{
							successCount++;
						}
						else
						{
							failedCount++;
						}
					}
					if (success)
					{
						postGrid.Rows[index].Cells["StatusImage"].Value = statusImageList.Images[2];
						postGrid.Rows[index].Cells["Status"].Value = 2;
					}
					else
					{
						postGrid.Rows[index].Cells["StatusImage"].Value = statusImageList.Images[1];
						postGrid.Rows[index].Cells["Status"].Value = 1;
					}
					break;
				}
			}
			successCountLabel.Text = successCount.ToString();
			failedCountLabel.Text = failedCount.ToString();
		}
		catch
		{
		}
		HasChanges = true;
	}

	public void AddLink(string link, object sender)
	{
	}

	/// <summary>
	/// Called once per finished worker: removes that worker's entry from AllFunction.ListMyThread
	/// and moves the progress bar one step.
	/// </summary>
	public void Finish(string threadName)
	{
		try
		{
			int index = -1;
			foreach (MyThreadBlog thread in AllFunction.ListMyThread)
			{
				index++;
				if (thread.threadName == threadName)
				{
					break;
				}
			}
			if (index > -1 && index < AllFunction.ListMyThread.Count && AllFunction.ListMyThread[index].threadName == threadName)
			{
				AllFunction.ListMyThread.RemoveAt(index);
			}
			progressBar.Value1++;
			// Integer percentage, for example 3 of 8 finished gives 300 / 8 = 37 %; a zero Maximum
			// throws here and the catch leaves the text unchanged.
			progressBar.Text = (progressBar.Value1 * 100 / progressBar.Maximum) + " %";
			StatusText = "TrueEnd";
		}
		catch
		{
		}
	}

	public void FinishEmail(string threadName, string email, object sender)
	{
	}

	public void FinishRSS(string threadName, object sender)
	{
	}

	/// <summary>
	/// Runs on form load and wires all bindings; the data set built in InitializeComponent is
	/// replaced here by AppContext.Data, so the views and the grid use that set's tables.
	/// </summary>
	private void LoadProject()
	{
		// Registers this window as AllFunction.frmLog.
		AllFunction.frmLog = this;
		dataSet = AppContext.Data;
		accountView = new DataView(dataSet.Tables["Account"]);
		// Only active rows of this account feed the user name list.
		accountView.RowFilter = "AccountId=" + ProfileKey + " and AccountStatus='Active'";
		projectView = new DataView(dataSet.Tables["Project"]);
		projectView.RowFilter = "AccountId=" + ProfileKey + " and Id=" + ProfileName + " and Status='Active'";
		networkUserNameDropDown.DisplayMember = "UserName";
		networkUserNameDropDown.ValueMember = "UserName";
		networkUserNameDropDown.DataSource = accountView;
		// Two-way binding to the project row's Blog column, so the last chosen user name is
		// restored on load and written back as it changes.
		networkUserNameDropDown.DataBindings.Add("Text", projectView, "Blog", true, DataSourceUpdateMode.OnPropertyChanged);
		postView = new DataView(dataSet.Tables["ListPost"]);
		if (networkUserNameDropDown.SelectedValue != null && networkUserNameDropDown.SelectedValue.ToString().Length > 0)
		{
			// Single quotes are doubled so a user name such as O'Neil stays a valid string literal
			// in the filter expression.
			postView.RowFilter = "AccountId=" + ProfileKey + " and UserName='" + networkUserNameDropDown.SelectedValue.ToString().Replace("'", "''") + "' and Deleted=0";
		}
		else
		{
			postView.RowFilter = "AccountId=" + ProfileKey + " and Deleted=0";
		}
		selectedCountLabel.DataBindings.Add("Text", projectView, "DropLink", true, DataSourceUpdateMode.OnPropertyChanged);
		// Each tagged checkbox is bound to the project column named by its Tag, so the filter
		// choices persist with the project.
		foreach (Control item in filterGroupBox.Controls)
		{
			if (item.GetType() == typeof(RadCheckBox))
			{
				RadCheckBox radCheckBox = (RadCheckBox)item;
				if (radCheckBox.Tag != null)
				{
					radCheckBox.DataBindings.Add("Checked", projectView, radCheckBox.Tag.ToString(), true, DataSourceUpdateMode.OnPropertyChanged);
				}
			}
		}
		// Rows are grouped by ItemType, and AutoExpandGroups below keeps every group open.
		postGrid.GroupDescriptors.Add("ItemType", ListSortDirection.Ascending);
		postGrid.DataSource = postView;
		// Every column starts hidden and read-only; only the columns named below are shown, and
		// only Select, Category, UserName and Password become editable.
		for (int i = 0; i < postGrid.Columns.Count; i++)
		{
			postGrid.Columns[i].IsVisible = false;
			postGrid.Columns[i].ReadOnly = true;
		}
		// Moves the last data column to position 1, so the StatusImage column added next lands at
		// position 2, right after it.
		postGrid.Columns.Move(postGrid.Columns.Count - 1, 1);
		GridViewImageColumn gridViewImageColumn = new GridViewImageColumn("StatusImage", string.Empty);
		gridViewImageColumn.HeaderText = "Status";
		postGrid.Columns.Add(gridViewImageColumn);
		postGrid.Columns.Move(postGrid.Columns.Count - 1, 2);
		postGrid.Columns["Select"].HeaderText = string.Empty;
		postGrid.Columns["Select"].IsVisible = true;
		postGrid.Columns["Select"].ReadOnly = false;
		postGrid.Columns["StatusImage"].Width = 60;
		postGrid.Columns["Title"].Width = 232;
		postGrid.Columns["Title"].HeaderText = "Article Title";
		postGrid.Columns["Title"].IsVisible = true;
		postGrid.Columns["UserName"].Width = 160;
		// The bound Category column is replaced by a combo box column at the same index, so
		// Grid_CellEditorInitialized can fill its list per row.
		int index = postGrid.Columns["Category"].Index;
		GridViewComboBoxColumn gridViewComboBoxColumn = new GridViewComboBoxColumn("Category");
		postGrid.Columns.RemoveAt(index);
		postGrid.Columns.Insert(index, gridViewComboBoxColumn);
		postGrid.Columns["Category"].IsVisible = true;
		postGrid.Columns["Category"].Width = 175;
		postGrid.Columns["UserName"].HeaderText = "UserName";
		postGrid.Columns["UserName"].IsVisible = true;
		postGrid.Columns["Password"].Width = 85;
		postGrid.Columns["Password"].HeaderText = "Password";
		postGrid.Columns["Password"].IsVisible = true;
		postGrid.Columns["UserName"].ReadOnly = false;
		postGrid.Columns["Password"].ReadOnly = false;
		postGrid.AutoExpandGroups = true;
		postGrid.ShowGroupPanel = false;
		Text = "Preparing Run : " + ProfileName;
		foreach (Control item in articlePage.Controls)
		{
			if (item.GetType() != typeof(RadTextBox))
			{
				continue;
			}
			RadTextBox radTextBox = (RadTextBox)item;
			if (radTextBox.Tag != null)
			{
				// The handler is attached before the binding, so the values loaded by the binding
				// fire it; that is why HasChanges is cleared afterwards.
				radTextBox.TextChanged += SettingTextBox_TextChanged;
				radTextBox.DataBindings.Add("Text", projectView, radTextBox.Tag.ToString(), true, DataSourceUpdateMode.OnPropertyChanged);
			}
		}
		HasChanges = false;
		pageView.SelectedPage = articlePage;
		pageView.SelectedPage = builderPage;
		// Adds grid rows for articles that have none before the initial selection count is taken.
		RefreshPostRows();
		int selectedCount = 0;
		foreach (GridViewRowInfo row in postGrid.Rows)
		{
			try
			{
				if ((bool)row.Cells["Select"].Value)
				{
					selectedCount++;
				}
			}
			catch
			{
			}
		}
		selectedCountLabel.Text = selectedCount.ToString();
	}

	/// <summary>
	/// Makes the grid match AllFunction.ListArticleClass for the chosen user name: rows with no
	/// matching article are removed, and articles with no row get a new ListPost row. For example,
	/// if the articles are A, B and C and the grid shows B and D, D is removed and A and C are
	/// added with Ids 2 and 3.
	/// </summary>
	private void RefreshPostRows()
	{
		try
		{
			// With no user name chosen the grid is left as it is.
			if (networkUserNameDropDown.SelectedValue != null && networkUserNameDropDown.SelectedValue.ToString().Length != 0)
			{
				postGrid.BeginUpdate();
				Dictionary<string, string> missingTitles = new Dictionary<string, string>();
				Dictionary<string, string> categories = new Dictionary<string, string>();
				foreach (string key in AllFunction.ListArticleClass.Keys)
				{
					try
					{
						// The catch keeps a duplicate title from stopping the loop.
						missingTitles.Add(key, "Publish");
					}
					catch
					{
					}
				}
				string title;
				List<GridViewRowInfo> rowsToRemove = new List<GridViewRowInfo>();
				foreach (GridViewRowInfo row in postGrid.Rows)
				{
					if (missingTitles.ContainsKey(row.Cells["Title"].Value.ToString()))
					{
						missingTitles.Remove(row.Cells["Title"].Value.ToString());
					}
					else
					{
						rowsToRemove.Add(row);
					}
				}
				foreach (GridViewRowInfo item in rowsToRemove)
				{
					postGrid.Rows.Remove(item);
				}
				// New Ids continue from the number of rows left after removal.
				int id = postGrid.Rows.Count;
				string userName = networkUserNameDropDown.SelectedValue.ToString();
				foreach (string key in missingTitles.Keys)
				{
					id++;
					// Positional values that must follow the column order of the ListPost table in
					// the shared data set; the chosen user name and ProfileKey are included in
					// each new row.
					dataSet.Tables["ListPost"].Rows.Add(false, id, key, string.Empty, missingTitles[key], string.Empty, string.Empty, userName, ProfileKey, 0, 0);
				}
				foreach (GridViewRowInfo row in postGrid.Rows)
				{
					try
					{
						title = row.Cells["Title"].Value.ToString();
						// The numeric Status doubles as an index into statusImageList, so the icon
						// always follows the status value.
						row.Cells["StatusImage"].Value = statusImageList.Images[Convert.ToInt32(row.Cells["Status"].Value)];
						if (row.Cells["Category"].Value == null || row.Cells["Category"].Value.ToString().Length == 0)
						{
							if (categories.ContainsKey(title))
							{
								row.Cells["Category"].Value = categories[title];
							}
						}
					}
					catch
					{
					}
				}
				// Sorts by title after the rows have been added.
				postGrid.Columns["Title"].Sort(RadSortOrder.Ascending, false);
			}
		}
		catch
		{
		}
		finally
		{
			postGrid.EndUpdate();
		}
	}

	/// <summary>
	/// Refilters the grid whenever the user name changes; the null check skips the changes the
	/// designer and the DataSource binding raise before LoadProject has built postView.
	/// </summary>
	private void NetworkUserName_SelectedValueChanged(object sender, EventArgs e)
	{
		HasChanges = true;
		if (postView == null)
		{
			return;
		}
		if (networkUserNameDropDown.SelectedValue != null && networkUserNameDropDown.SelectedValue.ToString().Length > 0)
		{
			postView.RowFilter = "AccountId=" + ProfileKey + " and UserName='" + networkUserNameDropDown.SelectedValue.ToString().Replace("'", "''") + "' and Deleted=0";
		}
		else
		{
			postView.RowFilter = "AccountId=" + ProfileKey + " and Deleted=0";
		}
		RefreshPostRows();
	}

	/// <summary>
	/// Sets or clears Select on every row and recounts the selected rows.
	/// </summary>
	private void SelectAll_ToggleStateChanged(object sender, StateChangedEventArgs e)
	{
		int selectedCount = 0;
		postGrid.BeginUpdate();
		foreach (GridViewRowInfo row in postGrid.Rows)
		{
			try
			{
				row.Cells["Select"].Value = selectAllCheckBox.Checked;
				if ((bool)row.Cells["Select"].Value)
				{
					selectedCount++;
				}
			}
			catch
			{
			}
		}
		selectedCountLabel.Text = selectedCount.ToString();
		postGrid.EndUpdate();
	}

	/// <summary>
	/// Changes Select only on queued rows (Status 0), but the count covers all selected rows.
	/// </summary>
	private void AllPost_ToggleStateChanged(object sender, StateChangedEventArgs e)
	{
		int selectedCount = 0;
		postGrid.BeginUpdate();
		foreach (GridViewRowInfo row in postGrid.Rows)
		{
			try
			{
				if ((int)row.Cells["Status"].Value == 0)
				{
					row.Cells["Select"].Value = ((RadCheckBox)sender).Checked;
				}
				if ((bool)row.Cells["Select"].Value)
				{
					selectedCount++;
				}
			}
			catch
			{
			}
		}
		selectedCountLabel.Text = selectedCount.ToString();
		postGrid.EndUpdate();
	}

	/// <summary>
	/// Same as AllPost_ToggleStateChanged but for failed rows (Status 1).
	/// </summary>
	private void CategoryOther_ToggleStateChanged(object sender, StateChangedEventArgs e)
	{
		int selectedCount = 0;
		postGrid.BeginUpdate();
		foreach (GridViewRowInfo row in postGrid.Rows)
		{
			try
			{
				if ((int)row.Cells["Status"].Value == 1)
				{
					row.Cells["Select"].Value = ((RadCheckBox)sender).Checked;
				}
				if ((bool)row.Cells["Select"].Value)
				{
					selectedCount++;
				}
			}
			catch
			{
			}
		}
		selectedCountLabel.Text = selectedCount.ToString();
		postGrid.EndUpdate();
	}

	/// <summary>
	/// Same as AllPost_ToggleStateChanged but for succeeded rows (Status 2).
	/// </summary>
	private void Category_ToggleStateChanged(object sender, StateChangedEventArgs e)
	{
		int selectedCount = 0;
		postGrid.BeginUpdate();
		foreach (GridViewRowInfo row in postGrid.Rows)
		{
			try
			{
				if ((int)row.Cells["Status"].Value == 2)
				{
					row.Cells["Select"].Value = ((RadCheckBox)sender).Checked;
				}
				if ((bool)row.Cells["Select"].Value)
				{
					selectedCount++;
				}
			}
			catch
			{
			}
		}
		selectedCountLabel.Text = selectedCount.ToString();
		postGrid.EndUpdate();
	}

	private void AdvancedMenuItem_Click(object sender, EventArgs e)
	{
		OptionsForm optionsForm = new OptionsForm();
		optionsForm.ShowDialog();
	}

	/// <summary>
	/// Stops the run: the worker list is emptied and every chromedriver process on the machine is
	/// killed.
	/// </summary>
	private void UpdateMenuItem_Click(object sender, EventArgs e)
	{
		StopAllThreads();
	}

	public void StopAllThreads()
	{
		try
		{
			AllFunction.ListMyThread.Clear();
			// Kills every process with that name, including ones this program did not start; a
			// process that refuses is skipped.
			foreach (Process process in Process.GetProcessesByName("chromedriver"))
			{
				try
				{
					process.Kill();
				}
				catch
				{
				}
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Starts the run. A user name must be chosen first; each selected row is then queued, copying
	/// the grid's category, user name and password onto its article object before the worker is
	/// created.
	/// </summary>
	private void SettingsMenuItem_Click(object sender, EventArgs e)
	{
		try
		{
			if (networkUserNameDropDown.SelectedValue == null || networkUserNameDropDown.SelectedValue.ToString().Length == 0)
			{
				RadMessageBox.Show("Please Select UserName !", "Review", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
				return;
			}
		}
		catch
		{
		}
		HasChanges = true;
		int queuedCount = 0;
		successCount = 0;
		failedCount = 0;
		progressBar.Text = "Preparing";
		AllFunction.ListMyThread.Clear();
		// Commits a pending cell edit so the values read below include what the user just typed.
		postGrid.EndEdit();
		postGrid.BeginUpdate();
		for (int i = 0; i < postGrid.Rows.Count; i++)
		{
			if (postGrid.Rows[i].Cells["Select"].Value != null && (bool)postGrid.Rows[i].Cells["Select"].Value)
			{
				// A selected row with an empty user name is unselected and not queued.
				if (postGrid.Rows[i].Cells["UserName"].Value.ToString().Length <= 0)
				{
					postGrid.Rows[i].Cells["Select"].Value = false;
					continue;
				}
				// Marks the row as queued (0) so that FinishBlog counts its first reported
				// outcome.
				postGrid.Rows[i].Cells["Status"].Value = "0";
				postGrid.Rows[i].Cells["StatusImage"].Value = statusImageList.Images[Convert.ToInt32(postGrid.Rows[i].Cells["Status"].Value)];
				BlogBase article = AllFunction.ListArticleClass[postGrid.Rows[i].Cells["Title"].Value.ToString()];
				((ArticleBase)article).ArticleCategory = postGrid.Rows[i].Cells["Category"].Value.ToString();
				if (article != null)
				{
					article.UserName = postGrid.Rows[i].Cells["UserName"].Value.ToString();
					article.Password = postGrid.Rows[i].Cells["Password"].Value.ToString();
					// A MyThreadBlog is created for the article, named after article.GetName(); no
					// reference to it is kept here.
					new MyThreadBlog(BaseClass.Action.Blog, article, article.GetName(), "Blog; " + article.GetName());
					queuedCount++;
				}
			}
		}
		postGrid.EndUpdate();
		try
		{
			// The bar's maximum is the number of rows actually queued, which Finish uses for the
			// percentage.
			progressBar.Maximum = queuedCount;
			progressBar.Value1 = 0;
		}
		catch
		{
		}
		// Saves the login details and actions after the articles have received the grid's values.
		AllFunction.SaveLoginInfo();
		AllFunction.SaveDllAction();
		selectedCountLabel.Text = queuedCount.ToString();
	}

	private void MainWindow_Load(object sender, EventArgs e)
	{
		LoadProject();
	}

	/// <summary>
	/// The text box values are copied into AllFunction fields first; the checks and the HTML below
	/// then use the properties of the newly created SocialBase and ArticleBase objects.
	/// </summary>
	private void SocialSubmit_Click(object sender, EventArgs e)
	{
		BrowserForm browserForm = new BrowserForm();
		string path = Path.Combine(Application.StartupPath, "temp/content.html");
		StreamWriter streamWriter = null;
		SocialBase socialBase = new SocialBase();
		AllFunction.SocialArticleTitle = socialTitleTextBox.Text;
		AllFunction.SocialArticleTag = socialTagTextBox.Text;
		AllFunction.SocialArticleContent = socialContentTextBox.Text;
		AllFunction.SocialArticleLink = string.Empty;
		ArticleBase articleBase = new ArticleBase();
		AllFunction.ArticleArticleSummary = articleSummaryTextBox.Text;
		AllFunction.ArticleArticleResource = articleResourceTextBox.Text;
		string errors = string.Empty;
		string articleContent = socialBase.ArticleContent;
		string articleSummary = articleBase.ArticleSummary;
		string articleTag = socialBase.ArticleTag;
		string articleResource = articleBase.ArticleResource;
		string articleTitle = socialBase.ArticleTitle;
		// Summary and resource are limited to 299 characters, and tags to three, one a line or
		// comma-separated, with blank ones ignored; a breach only shows a message and the page is
		// still written.
		if (articleSummary.Length > 299)
		{
			errors += "\r\nLength ArticleSummary > 299";
		}
		if (articleResource.Length > 299)
		{
			errors += "\r\nLength ArticleResource > 299";
		}
		string[] tags = articleTag.Split(new string[2]
		{
			"\r\n",
			","
		}, StringSplitOptions.RemoveEmptyEntries);
		if (tags.Length > 3)
		{
			errors += "\r\nTag only 3 tag";
		}
		if (errors.Length > 0)
		{
			// Substring(2) drops the leading line break that each error line starts with.
			MessageBox.Show(errors.Substring(2), "Social Submit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		// Line breaks become "</br>"; the title fills both the author and the title meta tags, and
		// the tag text fills keywords.
		string html = "<html>\r\n<head>\r\n    <meta charset=\"UTF-8\">\r\n    <meta name=\"author\" content=\""
			+ articleTitle + "\"/>\r\n    <meta name=\"title\" content=\""
			+ articleTitle + "\"/>\r\n    <meta name=\"keywords\" content=\""
			+ articleTag + "\"/>\r\n    <meta name=\"twitter:card\" content=\"summary\"/>\r\n</head>\r\n"
			+ "<body>"
			+ articleSummary.Replace("\r\n", "</br>") + "</br></br>"
			+ articleContent.Replace("\r\n", "</br>") + "</br>\r\n</br>"
			+ articleResource.Replace("\r\n", "</br>") + "</br></br>"
			+ "</body></html>";
		try
		{
			// Overwrites temp/content.html under the startup folder; a write error is swallowed
			// and the browser dialog still opens.
			streamWriter = new StreamWriter(path, false);
			streamWriter.Write(html);
		}
		catch
		{
		}
		finally
		{
			streamWriter?.Close();
		}
		browserForm.ShowDialog();
	}

	private void ClearLog_Click(object sender, EventArgs e)
	{
		logTextBox.Text = string.Empty;
	}

	/// <summary>
	/// Removes the dropdown's bindings after the form closes, so they no longer refer to the
	/// project view.
	/// </summary>
	private void MainWindow_FormClosed(object sender, FormClosedEventArgs e)
	{
		networkUserNameDropDown.DataBindings.Clear();
	}

	private void ArticlePage_Paint(object sender, PaintEventArgs e)
	{
	}

	/// <summary>
	/// Stores the grid in the menu's Tag for the two menu handlers.
	/// </summary>
	private void Grid_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
	{
		e.ContextMenu = gridContextMenu;
		gridContextMenu.Tag = sender;
	}

	/// <summary>
	/// Finds the project row by its (Id, Config) key, passing ProfileName and ProfileKey, and
	/// stores the chosen user name in Blog; a missing row is ignored by the catch.
	/// </summary>
	private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
	{
		try
		{
			DataRow dataRow = projectView.Table.Rows.Find(new object[2]
			{
				ProfileName,
				ProfileKey
			});
			dataRow["Blog"] = networkUserNameDropDown.SelectedValue;
		}
		catch
		{
		}
		postGrid.EndEdit();
		int selectedCount = 0;
		foreach (GridViewRowInfo row in postGrid.Rows)
		{
			try
			{
				if ((bool)row.Cells["Select"].Value)
				{
					selectedCount++;
				}
			}
			catch
			{
			}
		}
		selectedCountLabel.Text = selectedCount.ToString();
	}

	private void Grid_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
	{
	}

	/// <summary>
	/// Prepares the cell editor: Category gets either a fixed list or a free-text box, and the
	/// Select checkbox gets a handler that recounts the selection as soon as it changes.
	/// </summary>
	private void Grid_CellEditorInitialized(object sender, GridViewCellEventArgs e)
	{
		if (e.Column.HeaderText == "Category")
		{
			RadDropDownListEditor radDropDownListEditor = (RadDropDownListEditor)postGrid.ActiveEditor;
			RadDropDownListEditorElement radDropDownListEditorElement = (RadDropDownListEditorElement)radDropDownListEditor.EditorElement;
			radDropDownListEditorElement.Items.Clear();
			string[] separator = new string[1]
			{
				"\r\n"
			};
			string category = AllFunction.ListArticleClass[postGrid.Rows[e.RowIndex].Cells["Title"].Value.ToString()].Category;
			// If the article has no category list, the editor becomes an editable text box, and
			// the key handler copies the typed text into the row recorded in editingRowIndex.
			if (category.Length == 0)
			{
				radDropDownListEditor.DropDownStyle = RadDropDownStyle.DropDown;
				radDropDownListEditorElement.Text = postGrid.Rows[e.RowIndex].Cells["Category"].Value.ToString();
				editingRowIndex = e.RowIndex;
				radDropDownListEditorElement.HandleKeyDown += CategoryEditor_KeyDown;
				return;
			}
			// The article's Category holds one choice per line, and each line is trimmed before it
			// is added to the list.
			foreach (string item in category.Split(separator, StringSplitOptions.None))
			{
				radDropDownListEditorElement.Items.Add(item.Trim());
			}
			radDropDownListEditorElement.SelectedValue = postGrid.Rows[e.RowIndex].Cells["Category"].Value.ToString();
		}
		if (e.Column.Name == "Select")
		{
			RadCheckBoxEditor radCheckBoxEditor = (RadCheckBoxEditor)postGrid.ActiveEditor;
			radCheckBoxEditor.ValueChanged -= CheckBoxEditor_ValueChanged;
			radCheckBoxEditor.ValueChanged += CheckBoxEditor_ValueChanged;
		}
	}

	private void UpdateSelectedCount()
	{
		int selectedCount = 0;
		foreach (GridViewRowInfo row in postGrid.Rows)
		{
			try
			{
				if ((bool)row.Cells["Select"].Value)
				{
					selectedCount++;
				}
			}
			catch
			{
			}
		}
		selectedCountLabel.Text = selectedCount.ToString();
	}

	/// <summary>
	/// Ends the edit first so the new checkbox value is in the cell before the rows are counted.
	/// </summary>
	private void CheckBoxEditor_ValueChanged(object sender, EventArgs e)
	{
		postGrid.EndEdit();
		UpdateSelectedCount();
	}

	private void CategoryEditor_KeyDown(object sender, KeyEventArgs e)
	{
		try
		{
			RadDropDownTextBoxElement textBoxElement = (RadDropDownTextBoxElement)sender;
			postGrid.Rows[editingRowIndex].Cells["Category"].Value = textBoxElement.Text;
		}
		catch
		{
		}
	}

	/// <summary>
	/// Double-clicking a title opens FilterForm as an edit dialog: ItemName holds the title,
	/// UserName the user name, Password the password and Note the category.
	/// </summary>
	private void Grid_CellDoubleClick(object sender, GridViewCellEventArgs e)
	{
		if (e.Column.Name == "Title" && postGrid.SelectedRows.Count > 0)
		{
			FilterForm filterForm = new FilterForm();
			Bitmap bitmap = new Bitmap(menuImageList.Images[1]);
			filterForm.Icon = Icon.FromHandle(bitmap.GetHicon());
			filterForm.Group = postGrid.SelectedRows[0].Cells["ItemType"].Value.ToString();
			filterForm.ItemName = postGrid.SelectedRows[0].Cells["Title"].Value.ToString();
			filterForm.UserName = postGrid.SelectedRows[0].Cells["UserName"].Value.ToString();
			filterForm.Password = postGrid.SelectedRows[0].Cells["Password"].Value.ToString();
			filterForm.Note = postGrid.SelectedRows[0].Cells["Category"].Value.ToString();
			filterForm.Text = "Category: " + postGrid.SelectedRows[0].Cells["Title"].Value.ToString();
			filterForm.ShowDialog();
			// An empty title on return is treated as cancel and nothing is written.
			if (filterForm.ItemName.Length == 0)
			{
				return;
			}
			// Title and user name are compared without regard to case, password and category
			// exactly; any difference writes all four values back.
			if (filterForm.UserName.ToLower() != postGrid.SelectedRows[0].Cells["UserName"].Value.ToString().ToLower() || filterForm.ItemName.ToLower() != postGrid.SelectedRows[0].Cells["Title"].Value.ToString().ToLower() || filterForm.Password != postGrid.SelectedRows[0].Cells["Password"].Value.ToString() || filterForm.Note != postGrid.SelectedRows[0].Cells["Category"].Value.ToString())
			{
				postGrid.BeginEdit();
				postGrid.SelectedRows[0].Cells["Title"].Value = filterForm.ItemName;
				postGrid.SelectedRows[0].Cells["UserName"].Value = filterForm.UserName;
				postGrid.SelectedRows[0].Cells["Password"].Value = filterForm.Password;
				postGrid.SelectedRows[0].Cells["Category"].Value = filterForm.Note;
				postGrid.EndEdit();
				HasChanges = true;
			}
		}
	}

	/// <summary>
	/// Applies the category box to every row: the input is lowercased, trimmed and split into one
	/// search term per line or per ";", as in the hint "Json;Html;Php".
	/// </summary>
	private void SetCategory_Click(object sender, EventArgs e)
	{
		string[] separator = new string[1]
		{
			"\r\n"
		};
		string[] terms = categoryTextBox.Text.ToLower().Trim().Split(new string[] { "\r\n", ";" }, StringSplitOptions.RemoveEmptyEntries);
		foreach (GridViewRowInfo row in postGrid.Rows)
		{
			string category = AllFunction.ListArticleClass[row.Cells["Title"].Value.ToString()].Category;
			// Articles without a category list take the typed text as it is, but only when it is a
			// single term or empty.
			if (category.Length == 0)
			{
				if (terms.Length <= 1)
				{
					row.Cells["Category"].Value = categoryTextBox.Text;
				}
				continue;
			}
			bool matched = false;
			// The first category line, in list order, that contains any term wins; for example,
			// the list "Web Design" and "PHP Tips" with input "php" gives "PHP Tips", and a row
			// with no match keeps its value.
			foreach (string line in category.Split(separator, StringSplitOptions.None))
			{
				foreach (string term in terms)
				{
					if (line.ToLower().Contains(term))
					{
						row.Cells["Category"].Value = line.Trim();
						matched = true;
						break;
					}
				}
				if (matched)
				{
					break;
				}
			}
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the controls, menus and image lists, wires the event handlers, and defines a data set
	/// schema for Project, Account, ListSetting, ListPostType, ListPost and ListLog with their keys
	/// and cascading relations.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(MainWindow));
		settingsMenuItem = new RadMenuItem();
		statusImageList = new ImageList(components);
		openFileDialog = new OpenFileDialog();
		logTextBox = new RadTextBox();
		clearLogButton = new RadButton();
		postingLabel = new RadLabel();
		postGrid = new RadGridView();
		articlePage = new RadPageViewPage();
		articleResourceTextBox = new RadTextBox();
		articleSummaryTextBox = new RadTextBox();
		articleResourceLabel = new RadLabel();
		articleSummaryLabel = new RadLabel();
		socialSubmitButton = new RadButton();
		socialContentTextBox = new RadTextBox();
		socialTagTextBox = new RadTextBox();
		socialContentLabel = new RadLabel();
		socialTagLabel = new RadLabel();
		socialTitleTextBox = new RadTextBox();
		socialTitleLabel = new RadLabel();
		selectedCountLabel = new RadLabel();
		logPage = new RadPageViewPage();
		filterGroupBox = new RadGroupBox();
		categoryTextBox = new RadTextBox();
		setCategoryButton = new RadButton();
		successCountLabel = new RadLabel();
		failedCountLabel = new RadLabel();
		failedCaptionLabel = new RadLabel();
		successCaptionLabel = new RadLabel();
		categoryHintLabel = new RadLabel();
		categoryCheckBox = new RadCheckBox();
		allPostCheckBox = new RadCheckBox();
		categoryOtherCheckBox = new RadCheckBox();
		selectAllCheckBox = new RadCheckBox();
		runMenuButtonItem = new RadMenuButtonItem();
		setCategoryMenuItem = new RadMenuItem();
		advancedMenuItem = new RadMenuItem();
		menuImageList = new ImageList(components);
		builderPage = new RadPageViewPage();
		progressBar = new RadProgressBar();
		pageView = new RadPageView();
		updateMenuItem = new RadMenuItem();
		dataSet = new DataSet();
		projectGroupTable = new DataTable();
		projectGroupConfigColumn = new DataColumn();
		projectTable = new DataTable();
		projectIdColumn = new DataColumn();
		projectAccountIdColumn = new DataColumn();
		projectCreatedColumn = new DataColumn();
		projectStatusColumn = new DataColumn();
		projectConfigColumn = new DataColumn();
		projectBlogListColumn = new DataColumn();
		projectDropLinkColumn = new DataColumn();
		projectDelayColumn = new DataColumn();
		projectPasswordColumn = new DataColumn();
		projectSummaryColumn = new DataColumn();
		projectContentColumn = new DataColumn();
		projectFoundTagsColumn = new DataColumn();
		projectKeywordColumn = new DataColumn();
		projectExpertLinkColumn = new DataColumn();
		projectBlogColumn = new DataColumn();
		projectResourcesColumn = new DataColumn();
		projectShowCategoryExpertColumn = new DataColumn();
		projectShowCategoryOthersColumn = new DataColumn();
		projectShowAllColumn = new DataColumn();
		projectSocialTitleColumn = new DataColumn();
		projectSocialTagColumn = new DataColumn();
		projectSocialContentColumn = new DataColumn();
		projectArticleSummaryColumn = new DataColumn();
		projectArticleResourceColumn = new DataColumn();
		projectArticleCategoryColumn = new DataColumn();
		projectShowAllPostColumn = new DataColumn();
		accountTable = new DataTable();
		accountIdColumn = new DataColumn();
		accountAccountIdColumn = new DataColumn();
		accountCreatedColumn = new DataColumn();
		accountStatusColumn = new DataColumn();
		accountConfigColumn = new DataColumn();
		listSettingTable = new DataTable();
		settingIdColumn = new DataColumn();
		settingAccountIdColumn = new DataColumn();
		settingCreatedColumn = new DataColumn();
		settingStatusColumn = new DataColumn();
		settingConfigColumn = new DataColumn();
		postTypeTable = new DataTable();
		postTypeIdColumn = new DataColumn();
		postTypeItemTypeColumn = new DataColumn();
		postTypeDescriptionColumn = new DataColumn();
		postTypeCreatedColumn = new DataColumn();
		postTypeStatusColumn = new DataColumn();
		postTypeConfigColumn = new DataColumn();
		listPostTable = new DataTable();
		postItemTypeColumn = new DataColumn();
		postTitleColumn = new DataColumn();
		postCategoryColumn = new DataColumn();
		postSummaryColumn = new DataColumn();
		postUserNameColumn = new DataColumn();
		postPasswordColumn = new DataColumn();
		postIdColumn = new DataColumn();
		postConfigColumn = new DataColumn();
		postStatusImageColumn = new DataColumn();
		postStatusColumn = new DataColumn();
		logTable = new DataTable();
		logUserNameColumn = new DataColumn();
		logTextColumn = new DataColumn();
		networkUserNameDropDown = new RadDropDownList();
		mainMenu = new RadMenu();
		((ISupportInitialize)logTextBox).BeginInit();
		((ISupportInitialize)clearLogButton).BeginInit();
		((ISupportInitialize)postingLabel).BeginInit();
		((ISupportInitialize)postGrid).BeginInit();
		articlePage.SuspendLayout();
		((ISupportInitialize)articleResourceTextBox).BeginInit();
		((ISupportInitialize)articleSummaryTextBox).BeginInit();
		((ISupportInitialize)articleResourceLabel).BeginInit();
		((ISupportInitialize)articleSummaryLabel).BeginInit();
		((ISupportInitialize)socialSubmitButton).BeginInit();
		((ISupportInitialize)socialContentTextBox).BeginInit();
		((ISupportInitialize)socialTagTextBox).BeginInit();
		((ISupportInitialize)socialContentLabel).BeginInit();
		((ISupportInitialize)socialTagLabel).BeginInit();
		((ISupportInitialize)socialTitleTextBox).BeginInit();
		((ISupportInitialize)socialTitleLabel).BeginInit();
		((ISupportInitialize)selectedCountLabel).BeginInit();
		logPage.SuspendLayout();
		((ISupportInitialize)filterGroupBox).BeginInit();
		filterGroupBox.SuspendLayout();
		((ISupportInitialize)categoryTextBox).BeginInit();
		((ISupportInitialize)setCategoryButton).BeginInit();
		((ISupportInitialize)successCountLabel).BeginInit();
		((ISupportInitialize)failedCountLabel).BeginInit();
		((ISupportInitialize)failedCaptionLabel).BeginInit();
		((ISupportInitialize)successCaptionLabel).BeginInit();
		((ISupportInitialize)categoryHintLabel).BeginInit();
		((ISupportInitialize)categoryCheckBox).BeginInit();
		((ISupportInitialize)allPostCheckBox).BeginInit();
		((ISupportInitialize)categoryOtherCheckBox).BeginInit();
		((ISupportInitialize)selectAllCheckBox).BeginInit();
		builderPage.SuspendLayout();
		((ISupportInitialize)progressBar).BeginInit();
		((ISupportInitialize)pageView).BeginInit();
		pageView.SuspendLayout();
		((ISupportInitialize)dataSet).BeginInit();
		((ISupportInitialize)projectGroupTable).BeginInit();
		((ISupportInitialize)projectTable).BeginInit();
		((ISupportInitialize)accountTable).BeginInit();
		((ISupportInitialize)listSettingTable).BeginInit();
		((ISupportInitialize)postTypeTable).BeginInit();
		((ISupportInitialize)listPostTable).BeginInit();
		((ISupportInitialize)logTable).BeginInit();
		((ISupportInitialize)networkUserNameDropDown).BeginInit();
		((ISupportInitialize)mainMenu).BeginInit();
		mainMenu.SuspendLayout();
		((ISupportInitialize)this).BeginInit();
		SuspendLayout();
		settingsMenuItem.AccessibleDescription = "Settings";
		settingsMenuItem.AccessibleName = "Settings";
		settingsMenuItem.Class = string.Empty;
		settingsMenuItem.Image = (Image)resources.GetObject("Settings.Image");
		settingsMenuItem.ImageIndex = 0;
		settingsMenuItem.ImageKey = "Settings.png";
		settingsMenuItem.Name = "Settings";
		settingsMenuItem.Text = "Settings";
		settingsMenuItem.Visibility = ElementVisibility.Visible;
		settingsMenuItem.Click += SettingsMenuItem_Click;
		statusImageList.ImageStream = (ImageListStreamer)resources.GetObject("MenuButton.RadMenuItem.DropDown.Images.ImageStream");
		statusImageList.TransparentColor = Color.Transparent;
		statusImageList.Images.SetKeyName(0, "question.png");
		statusImageList.Images.SetKeyName(1, "Success.png");
		statusImageList.Images.SetKeyName(2, "Trust.png");
		statusImageList.Images.SetKeyName(3, "go.png");
		statusImageList.Images.SetKeyName(4, "Expert.png");
		statusImageList.Images.SetKeyName(5, "username_16.png");
		statusImageList.Images.SetKeyName(6, "password.png");
		statusImageList.Images.SetKeyName(7, "Favorites-icon.png");
		statusImageList.Images.SetKeyName(8, "Atom-icon.png");
		statusImageList.Images.SetKeyName(9, "grid 24_01.PNG");
		statusImageList.Images.SetKeyName(10, "action-icon (2).png");
		statusImageList.Images.SetKeyName(11, "Ledgreen.png");
		statusImageList.Images.SetKeyName(12, "info_16.png");
		statusImageList.Images.SetKeyName(13, "InboxArchive_16.png");
		statusImageList.Images.SetKeyName(14, "log_16.png");
		openFileDialog.FileName = "AllAction.xml";
		logTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		logTextBox.Location = new Point(3, 3);
		logTextBox.Multiline = true;
		logTextBox.Name = "radTextBoxControl2";
		logTextBox.RootElement.StretchVertically = true;
		logTextBox.ScrollBars = ScrollBars.Both;
		logTextBox.Size = new Size(965, 541);
		logTextBox.TabIndex = 0;
		logTextBox.TabStop = false;
		clearLogButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		clearLogButton.ImageAlignment = ContentAlignment.MiddleCenter;
		clearLogButton.ImageIndex = 10;
		clearLogButton.ImageList = statusImageList;
		clearLogButton.Location = new Point(834, 550);
		clearLogButton.Name = "radButton1";
		clearLogButton.Size = new Size(134, 30);
		clearLogButton.TabIndex = 1;
		clearLogButton.Text = "Clear Log";
		clearLogButton.TextAlignment = ContentAlignment.MiddleLeft;
		clearLogButton.TextImageRelation = TextImageRelation.ImageBeforeText;
		clearLogButton.Click += ClearLog_Click;
		postingLabel.BackColor = Color.Transparent;
		postingLabel.Location = new Point(10, 124);
		postingLabel.Name = "radLabel11";
		postingLabel.Size = new Size(66, 18);
		postingLabel.TabIndex = 1;
		postingLabel.Text = "Posting :";
		postGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		postGrid.Location = new Point(2, 3);
		postGrid.MasterTemplate.AllowAddNewRow = false;
		postGrid.MasterTemplate.AllowDeleteRow = false;
		postGrid.Name = "radGridView1";
		postGrid.RootElement.ApplyShapeToControl = true;
		postGrid.Size = new Size(820, 557);
		postGrid.TabIndex = 0;
		postGrid.Text = "Post List";
		postGrid.CellBeginEdit += Grid_CellBeginEdit;
		postGrid.CellEditorInitialized += Grid_CellEditorInitialized;
		postGrid.CellDoubleClick += Grid_CellDoubleClick;
		postGrid.ContextMenuOpening += Grid_ContextMenuOpening;
		articlePage.Controls.Add(articleResourceTextBox);
		articlePage.Controls.Add(articleSummaryTextBox);
		articlePage.Controls.Add(articleResourceLabel);
		articlePage.Controls.Add(articleSummaryLabel);
		articlePage.Controls.Add(socialSubmitButton);
		articlePage.Controls.Add(socialContentTextBox);
		articlePage.Controls.Add(socialTagTextBox);
		articlePage.Controls.Add(socialContentLabel);
		articlePage.Controls.Add(socialTagLabel);
		articlePage.Controls.Add(socialTitleTextBox);
		articlePage.Controls.Add(socialTitleLabel);
		articlePage.Location = new Point(10, 37);
		articlePage.Name = "pageViewPage1";
		articlePage.Size = new Size(971, 586);
		articlePage.Text = "Article";
		articlePage.Paint += ArticlePage_Paint;
		articleResourceTextBox.AcceptsReturn = true;
		articleResourceTextBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		articleResourceTextBox.Location = new Point(17, 500);
		articleResourceTextBox.MaxLength = 0;
		articleResourceTextBox.Multiline = true;
		articleResourceTextBox.Name = "ArticleArticleResource";
		articleResourceTextBox.RootElement.StretchVertically = true;
		articleResourceTextBox.ScrollBars = ScrollBars.Both;
		articleResourceTextBox.Size = new Size(951, 41);
		articleResourceTextBox.TabIndex = 24;
		articleResourceTextBox.TabStop = false;
		articleResourceTextBox.Tag = "ArticleArticleResource";
		articleSummaryTextBox.AcceptsReturn = true;
		articleSummaryTextBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		articleSummaryTextBox.Location = new Point(18, 391);
		articleSummaryTextBox.MaxLength = 0;
		articleSummaryTextBox.Multiline = true;
		articleSummaryTextBox.Name = "ArticleArticleSummary";
		articleSummaryTextBox.RootElement.StretchVertically = true;
		articleSummaryTextBox.ScrollBars = ScrollBars.Both;
		articleSummaryTextBox.Size = new Size(950, 74);
		articleSummaryTextBox.TabIndex = 23;
		articleSummaryTextBox.TabStop = false;
		articleSummaryTextBox.Tag = "ArticleArticleSummary";
		articleResourceLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		articleResourceLabel.BackColor = Color.Transparent;
		articleResourceLabel.Location = new Point(18, 476);
		articleResourceLabel.Name = "radLabel5";
		articleResourceLabel.Size = new Size(90, 18);
		articleResourceLabel.TabIndex = 22;
		articleResourceLabel.Text = "ArticleResource";
		articleSummaryLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		articleSummaryLabel.BackColor = Color.Transparent;
		articleSummaryLabel.Location = new Point(15, 373);
		articleSummaryLabel.Name = "radLabel6";
		articleSummaryLabel.Size = new Size(92, 18);
		articleSummaryLabel.TabIndex = 21;
		articleSummaryLabel.Text = "ArticleSummary";
		socialSubmitButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		socialSubmitButton.ImageAlignment = ContentAlignment.MiddleCenter;
		socialSubmitButton.ImageIndex = 7;
		socialSubmitButton.ImageList = statusImageList;
		socialSubmitButton.Location = new Point(838, 559);
		socialSubmitButton.Name = "btnSocialSubmit";
		socialSubmitButton.Size = new Size(130, 24);
		socialSubmitButton.TabIndex = 9;
		socialSubmitButton.Text = "Social Submit";
		socialSubmitButton.TextAlignment = ContentAlignment.MiddleLeft;
		socialSubmitButton.TextImageRelation = TextImageRelation.ImageBeforeText;
		socialSubmitButton.Click += SocialSubmit_Click;
		socialContentTextBox.AcceptsReturn = true;
		socialContentTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		socialContentTextBox.Location = new Point(15, 80);
		socialContentTextBox.MaxLength = 0;
		socialContentTextBox.Multiline = true;
		socialContentTextBox.Name = "SocialArticleContent";
		socialContentTextBox.RootElement.StretchVertically = true;
		socialContentTextBox.ScrollBars = ScrollBars.Both;
		socialContentTextBox.Size = new Size(953, 287);
		socialContentTextBox.TabIndex = 6;
		socialContentTextBox.TabStop = false;
		socialContentTextBox.Tag = "SocialArticleContent";
		socialTagTextBox.Location = new Point(155, 27);
		socialTagTextBox.MaxLength = 0;
		socialTagTextBox.Name = "SocialArticleTag";
		socialTagTextBox.Size = new Size(813, 20);
		socialTagTextBox.TabIndex = 5;
		socialTagTextBox.TabStop = false;
		socialTagTextBox.Tag = "SocialArticleTag";
		socialContentLabel.BackColor = Color.Transparent;
		socialContentLabel.Location = new Point(15, 53);
		socialContentLabel.Name = "radLabel10";
		socialContentLabel.Size = new Size(70, 18);
		socialContentLabel.TabIndex = 3;
		socialContentLabel.Text = "Content";
		socialTagLabel.BackColor = Color.Transparent;
		socialTagLabel.Location = new Point(15, 29);
		socialTagLabel.Name = "radLabel9";
		socialTagLabel.Size = new Size(115, 18);
		socialTagLabel.TabIndex = 3;
		socialTagLabel.Text = "Tag (3 tags only)";
		socialTitleTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		socialTitleTextBox.Location = new Point(155, 3);
		socialTitleTextBox.MaxLength = 0;
		socialTitleTextBox.Name = "SocialArticleTitle";
		socialTitleTextBox.Size = new Size(813, 20);
		socialTitleTextBox.TabIndex = 4;
		socialTitleTextBox.TabStop = false;
		socialTitleTextBox.Tag = "SocialArticleTitle";
		socialTitleLabel.BackColor = Color.Transparent;
		socialTitleLabel.Location = new Point(14, 5);
		socialTitleLabel.Name = "radLabel8";
		socialTitleLabel.Size = new Size(101, 18);
		socialTitleLabel.TabIndex = 2;
		socialTitleLabel.Text = "Title Social Post";
		selectedCountLabel.AutoSize = false;
		selectedCountLabel.BackColor = Color.Transparent;
		selectedCountLabel.Location = new Point(78, 124);
		selectedCountLabel.Name = "radLabel2";
		selectedCountLabel.Size = new Size(57, 18);
		selectedCountLabel.TabIndex = 2;
		selectedCountLabel.Text = "0";
		selectedCountLabel.TextAlignment = ContentAlignment.TopRight;
		logPage.Controls.Add(clearLogButton);
		logPage.Controls.Add(logTextBox);
		logPage.Location = new Point(10, 37);
		logPage.Name = "radLogPageView";
		logPage.Size = new Size(971, 586);
		logPage.Tag = string.Empty;
		logPage.Text = "Log View";
		filterGroupBox.AccessibleRole = AccessibleRole.Grouping;
		filterGroupBox.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
		filterGroupBox.Controls.Add(categoryTextBox);
		filterGroupBox.Controls.Add(setCategoryButton);
		filterGroupBox.Controls.Add(successCountLabel);
		filterGroupBox.Controls.Add(failedCountLabel);
		filterGroupBox.Controls.Add(failedCaptionLabel);
		filterGroupBox.Controls.Add(successCaptionLabel);
		filterGroupBox.Controls.Add(selectedCountLabel);
		filterGroupBox.Controls.Add(categoryHintLabel);
		filterGroupBox.Controls.Add(postingLabel);
		filterGroupBox.Controls.Add(categoryCheckBox);
		filterGroupBox.Controls.Add(allPostCheckBox);
		filterGroupBox.Controls.Add(categoryOtherCheckBox);
		filterGroupBox.Controls.Add(selectAllCheckBox);
		filterGroupBox.FooterImageIndex = -1;
		filterGroupBox.FooterImageKey = string.Empty;
		filterGroupBox.HeaderImageIndex = -1;
		filterGroupBox.HeaderImageKey = string.Empty;
		filterGroupBox.HeaderMargin = new Padding(0);
		filterGroupBox.HeaderText = "Cat / Article";
		filterGroupBox.Location = new Point(828, 0);
		filterGroupBox.Name = "radGroupBox1";
		filterGroupBox.Padding = new Padding(2, 18, 2, 2);
		filterGroupBox.RootElement.Padding = new Padding(2, 18, 2, 2);
		filterGroupBox.Size = new Size(140, 586);
		filterGroupBox.TabIndex = 0;
		filterGroupBox.Text = "Cat / Article";
		categoryTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		categoryTextBox.Location = new Point(10, 266);
		categoryTextBox.MaxLength = 0;
		categoryTextBox.Name = "ArticleArticleCategory";
		categoryTextBox.Size = new Size(125, 20);
		categoryTextBox.TabIndex = 15;
		categoryTextBox.TabStop = false;
		categoryTextBox.Tag = "SocialArticleTitle";
		setCategoryButton.Location = new Point(10, 292);
		setCategoryButton.Name = "radButton2";
		setCategoryButton.Size = new Size(125, 24);
		setCategoryButton.TabIndex = 14;
		setCategoryButton.Text = "Set Category";
		setCategoryButton.Click += SetCategory_Click;
		successCountLabel.AutoSize = false;
		successCountLabel.BackColor = Color.Transparent;
		successCountLabel.Location = new Point(99, 148);
		successCountLabel.Name = "radLabel3";
		successCountLabel.Size = new Size(36, 18);
		successCountLabel.TabIndex = 11;
		successCountLabel.Text = "0";
		successCountLabel.TextAlignment = ContentAlignment.TopRight;
		failedCountLabel.AutoSize = false;
		failedCountLabel.BackColor = Color.Transparent;
		failedCountLabel.Location = new Point(99, 172);
		failedCountLabel.Name = "radLabel4";
		failedCountLabel.Size = new Size(36, 18);
		failedCountLabel.TabIndex = 12;
		failedCountLabel.Text = "0";
		failedCountLabel.TextAlignment = ContentAlignment.TopRight;
		failedCaptionLabel.BackColor = Color.Transparent;
		failedCaptionLabel.Location = new Point(10, 172);
		failedCaptionLabel.Name = "radLabel1";
		failedCaptionLabel.Size = new Size(53, 18);
		failedCaptionLabel.TabIndex = 9;
		failedCaptionLabel.Text = "Failed :";
		successCaptionLabel.BackColor = Color.Transparent;
		successCaptionLabel.Location = new Point(10, 148);
		successCaptionLabel.Name = "radLabel7";
		successCaptionLabel.Size = new Size(75, 18);
		successCaptionLabel.TabIndex = 10;
		successCaptionLabel.Text = "Successful :";
		categoryHintLabel.AutoSize = false;
		categoryHintLabel.BackColor = Color.Transparent;
		categoryHintLabel.Location = new Point(10, 225);
		categoryHintLabel.Name = "radLabel12";
		categoryHintLabel.Size = new Size(125, 35);
		categoryHintLabel.TabIndex = 1;
		categoryHintLabel.Text = "Category : Full Text or this examples : Json;Html;Php";
		categoryCheckBox.BackColor = Color.Transparent;
		categoryCheckBox.Location = new Point(19, 100);
		categoryCheckBox.Name = "radCheckBox3";
		categoryCheckBox.Size = new Size(76, 18);
		categoryCheckBox.TabIndex = 3;
		categoryCheckBox.Tag = "ShowCategoryExpert";
		categoryCheckBox.Text = "Category";
		categoryCheckBox.ToggleStateChanged += Category_ToggleStateChanged;
		allPostCheckBox.BackColor = Color.Transparent;
		allPostCheckBox.Location = new Point(19, 52);
		allPostCheckBox.Name = "radCheckBox1";
		allPostCheckBox.Size = new Size(108, 18);
		allPostCheckBox.TabIndex = 1;
		allPostCheckBox.Tag = "ShowAllpost";
		allPostCheckBox.Text = "All Post (Blog)";
		allPostCheckBox.ToggleStateChanged += AllPost_ToggleStateChanged;
		categoryOtherCheckBox.BackColor = Color.Transparent;
		categoryOtherCheckBox.Location = new Point(19, 76);
		categoryOtherCheckBox.Name = "radCheckBox2";
		categoryOtherCheckBox.Size = new Size(95, 18);
		categoryOtherCheckBox.TabIndex = 2;
		categoryOtherCheckBox.Tag = "ShowCategoryOthers";
		categoryOtherCheckBox.Text = "Category Other";
		categoryOtherCheckBox.ToggleStateChanged += CategoryOther_ToggleStateChanged;
		selectAllCheckBox.BackColor = Color.Transparent;
		selectAllCheckBox.Location = new Point(19, 31);
		selectAllCheckBox.Name = "radCheckBox4";
		selectAllCheckBox.Size = new Size(66, 18);
		selectAllCheckBox.TabIndex = 0;
		selectAllCheckBox.Tag = "ShowAll";
		selectAllCheckBox.Text = "Select All";
		selectAllCheckBox.ToggleStateChanged += SelectAll_ToggleStateChanged;
		runMenuButtonItem.AccessibleDescription = "Run Automatic";
		runMenuButtonItem.AccessibleName = "Run Automatic";
		runMenuButtonItem.ButtonElement.AccessibleDescription = "Run Automatic";
		runMenuButtonItem.ButtonElement.AccessibleName = "Run Automatic";
		runMenuButtonItem.Class = string.Empty;
		runMenuButtonItem.Name = "Run Automatic";
		runMenuButtonItem.Text = string.Empty;
		runMenuButtonItem.Visibility = ElementVisibility.Visible;
		setCategoryMenuItem.AccessibleDescription = "Set Category";
		setCategoryMenuItem.AccessibleName = "Set Category";
		setCategoryMenuItem.Class = string.Empty;
		setCategoryMenuItem.Name = "Auto Category";
		setCategoryMenuItem.Text = "Set Category";
		setCategoryMenuItem.Visibility = ElementVisibility.Visible;
		advancedMenuItem.AccessibleDescription = "Advanced";
		advancedMenuItem.AccessibleName = "Advanced";
		advancedMenuItem.Class = string.Empty;
		advancedMenuItem.Image = (Image)resources.GetObject("Advanced.Image");
		advancedMenuItem.ImageIndex = 2;
		advancedMenuItem.ImageKey = "go.png";
		advancedMenuItem.Name = "Preference";
		advancedMenuItem.Text = "Advanced";
		advancedMenuItem.Visibility = ElementVisibility.Visible;
		advancedMenuItem.Click += AdvancedMenuItem_Click;
		menuImageList.ImageStream = (ImageListStreamer)resources.GetObject("MenuButton.RadMenuItem.DropDown.Images.ImageStream1");
		menuImageList.TransparentColor = Color.Transparent;
		menuImageList.Images.SetKeyName(0, "Settings.png");
		menuImageList.Images.SetKeyName(1, "Article.png");
		menuImageList.Images.SetKeyName(2, "go.png");
		menuImageList.Images.SetKeyName(3, "log.png");
		menuImageList.Images.SetKeyName(4, "Expert.png");
		menuImageList.Images.SetKeyName(5, "Trust.png");
		builderPage.Controls.Add(progressBar);
		builderPage.Controls.Add(filterGroupBox);
		builderPage.Controls.Add(postGrid);
		builderPage.Location = new Point(10, 37);
		builderPage.Name = "radPageViewPage1";
		builderPage.Size = new Size(971, 586);
		builderPage.Text = "Bulder View";
		progressBar.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		progressBar.BackgroundImageLayout = ImageLayout.Center;
		progressBar.ImageIndex = -1;
		progressBar.ImageKey = string.Empty;
		progressBar.ImageLayout = ImageLayout.Center;
		progressBar.Location = new Point(3, 568);
		progressBar.Name = "radProgressBar1";
		progressBar.SeparatorColor1 = Color.White;
		progressBar.SeparatorColor2 = Color.White;
		progressBar.SeparatorColor3 = Color.White;
		progressBar.SeparatorColor4 = Color.White;
		progressBar.Size = new Size(819, 18);
		progressBar.TabIndex = 10;
		progressBar.Text = "0 %";
		pageView.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		pageView.Controls.Add(builderPage);
		pageView.Controls.Add(articlePage);
		pageView.Controls.Add(logPage);
		pageView.Location = new Point(0, 35);
		pageView.Name = "radPageView1";
		pageView.SelectedPage = builderPage;
		pageView.Size = new Size(992, 634);
		pageView.TabIndex = 1;
		pageView.Text = "Status";
		((RadPageViewStripElement)pageView.GetChildAt(0)).StripButtons = (StripViewButtons)(-1);
		updateMenuItem.AccessibleDescription = "Check For Update";
		updateMenuItem.AccessibleName = "Check For Update";
		updateMenuItem.Class = string.Empty;
		updateMenuItem.Image = (Image)resources.GetObject("Update.Image");
		updateMenuItem.ImageIndex = 5;
		updateMenuItem.Name = "Update";
		updateMenuItem.Text = "Check For Update";
		updateMenuItem.Visibility = ElementVisibility.Visible;
		updateMenuItem.Click += UpdateMenuItem_Click;
		dataSet.DataSetName = "AllAction";
		dataSet.Relations.AddRange(new DataRelation[5]
		{
			new DataRelation("ProjectGroupProject", "ProjectGroup", "Project", new string[1] { "Config" }, new string[1] { "Config" }, false),
			new DataRelation("AccountPost", "Account", "ListPost", new string[2] { "Id", "Config" }, new string[2] { "Id", "Config" }, false),
			new DataRelation("ProjectGroupSetting", "ProjectGroup", "ListSetting", new string[1] { "Config" }, new string[1] { "Config" }, false),
			new DataRelation("EditorPost", "ListSetting", "ListPostType", new string[2] { "Id", "Config" }, new string[2] { "Id", "Config" }, false),
			new DataRelation("ProjectGroupAccount", "ProjectGroup", "Account", new string[1] { "Config" }, new string[1] { "Config" }, false)
		});
		dataSet.Tables.AddRange(new DataTable[7]
		{
			projectGroupTable,
			projectTable,
			accountTable,
			listSettingTable,
			postTypeTable,
			listPostTable,
			logTable
		});
		projectGroupTable.Columns.AddRange(new DataColumn[1]
		{
			projectGroupConfigColumn
		});
		projectGroupTable.Constraints.AddRange(new Constraint[1]
		{
			new UniqueConstraint("Constraint1", new string[1] { "Config" }, true)
		});
		projectGroupTable.PrimaryKey = new DataColumn[1]
		{
			projectGroupConfigColumn
		};
		projectGroupTable.TableName = "ProjectGroup";
		projectGroupConfigColumn.AllowDBNull = false;
		projectGroupConfigColumn.ColumnName = "Config";
		projectTable.Columns.AddRange(new DataColumn[26]
		{
			projectIdColumn,
			projectAccountIdColumn,
			projectCreatedColumn,
			projectStatusColumn,
			projectConfigColumn,
			projectBlogListColumn,
			projectDropLinkColumn,
			projectDelayColumn,
			projectPasswordColumn,
			projectSummaryColumn,
			projectContentColumn,
			projectFoundTagsColumn,
			projectKeywordColumn,
			projectExpertLinkColumn,
			projectBlogColumn,
			projectResourcesColumn,
			projectShowCategoryExpertColumn,
			projectShowCategoryOthersColumn,
			projectShowAllColumn,
			projectSocialTitleColumn,
			projectSocialTagColumn,
			projectSocialContentColumn,
			projectArticleSummaryColumn,
			projectArticleResourceColumn,
			projectArticleCategoryColumn,
			projectShowAllPostColumn
		});
		projectTable.Constraints.AddRange(new Constraint[2]
		{
			new UniqueConstraint("Constraint1", new string[2] { "Id", "Config" }, true),
			new ForeignKeyConstraint("ProjectGroupProject", "ProjectGroup", new string[1] { "Config" }, new string[1] { "Config" }, AcceptRejectRule.None, Rule.Cascade, Rule.Cascade)
		});
		projectTable.PrimaryKey = new DataColumn[2]
		{
			projectIdColumn,
			projectConfigColumn
		};
		projectTable.TableName = "Project";
		projectIdColumn.AllowDBNull = false;
		projectIdColumn.Caption = "Id";
		projectIdColumn.ColumnName = "Id";
		projectAccountIdColumn.Caption = "AccountId";
		projectAccountIdColumn.ColumnName = "AccountId";
		projectCreatedColumn.Caption = "Created";
		projectCreatedColumn.ColumnName = "Created";
		projectCreatedColumn.DataType = typeof(DateTime);
		projectStatusColumn.Caption = "Status";
		projectStatusColumn.ColumnName = "Status";
		projectConfigColumn.AllowDBNull = false;
		projectConfigColumn.ColumnName = "Config";
		projectBlogListColumn.ColumnName = "BlogList";
		projectBlogListColumn.DefaultValue = string.Empty;
		projectDropLinkColumn.ColumnName = "DropLink";
		projectDropLinkColumn.DefaultValue = string.Empty;
		projectDelayColumn.ColumnName = "Delay";
		projectDelayColumn.DefaultValue = string.Empty;
		projectPasswordColumn.ColumnName = "Password";
		projectPasswordColumn.DefaultValue = string.Empty;
		projectSummaryColumn.ColumnName = "Summary";
		projectSummaryColumn.DefaultValue = string.Empty;
		projectContentColumn.ColumnName = "Content";
		projectContentColumn.DefaultValue = string.Empty;
		projectFoundTagsColumn.ColumnName = "FoundTags";
		projectKeywordColumn.ColumnName = "Keyword";
		projectExpertLinkColumn.ColumnName = "ExpertLink";
		projectBlogColumn.ColumnName = "Blog";
		projectResourcesColumn.ColumnName = "Resources";
		projectShowCategoryExpertColumn.Caption = "ShowCategoryExpert";
		projectShowCategoryExpertColumn.ColumnName = "ShowCategoryExpert";
		projectShowCategoryOthersColumn.Caption = "ShowCategoryOthers";
		projectShowCategoryOthersColumn.ColumnName = "ShowCategoryOthers";
		projectShowAllColumn.Caption = "ShowAll";
		projectShowAllColumn.ColumnName = "ShowAll";
		projectSocialTitleColumn.Caption = "SocialArticleTitle";
		projectSocialTitleColumn.ColumnName = "SocialArticleTitle";
		projectSocialTagColumn.Caption = "SocialArticleTag";
		projectSocialTagColumn.ColumnName = "SocialArticleTag";
		projectSocialContentColumn.Caption = "SocialArticleContent";
		projectSocialContentColumn.ColumnName = "SocialArticleContent";
		projectArticleSummaryColumn.Caption = "ArticleArticleSummary";
		projectArticleSummaryColumn.ColumnName = "ArticleArticleSummary";
		projectArticleResourceColumn.Caption = "ArticleArticleResource";
		projectArticleResourceColumn.ColumnName = "ArticleArticleResource";
		projectArticleCategoryColumn.Caption = "ArticleArticleCategory";
		projectArticleCategoryColumn.ColumnName = "ArticleArticleCategory";
		projectShowAllPostColumn.Caption = "ShowAllpost";
		projectShowAllPostColumn.ColumnName = "ShowAllpost";
		accountTable.Columns.AddRange(new DataColumn[5]
		{
			accountIdColumn,
			accountAccountIdColumn,
			accountCreatedColumn,
			accountStatusColumn,
			accountConfigColumn
		});
		accountTable.Constraints.AddRange(new Constraint[2]
		{
			new UniqueConstraint("Constraint1", new string[2] { "Id", "Config" }, true),
			new ForeignKeyConstraint("ProjectGroupAccount", "ProjectGroup", new string[1] { "Config" }, new string[1] { "Config" }, AcceptRejectRule.Cascade, Rule.Cascade, Rule.Cascade)
		});
		accountTable.PrimaryKey = new DataColumn[2]
		{
			accountIdColumn,
			accountConfigColumn
		};
		accountTable.TableName = "Account";
		accountIdColumn.AllowDBNull = false;
		accountIdColumn.ColumnName = "Id";
		accountAccountIdColumn.ColumnName = "AccountId";
		accountCreatedColumn.Caption = "Created";
		accountCreatedColumn.ColumnName = "Created";
		accountCreatedColumn.DataType = typeof(DateTime);
		accountStatusColumn.ColumnName = "Status";
		accountConfigColumn.AllowDBNull = false;
		accountConfigColumn.ColumnName = "Config";
		listSettingTable.Columns.AddRange(new DataColumn[5]
		{
			settingIdColumn,
			settingAccountIdColumn,
			settingCreatedColumn,
			settingStatusColumn,
			settingConfigColumn
		});
		listSettingTable.Constraints.AddRange(new Constraint[2]
		{
			new UniqueConstraint("Constraint1", new string[2] { "Id", "Config" }, true),
			new ForeignKeyConstraint("ProjectGroupSetting", "ProjectGroup", new string[1] { "Config" }, new string[1] { "Config" }, AcceptRejectRule.Cascade, Rule.Cascade, Rule.Cascade)
		});
		listSettingTable.PrimaryKey = new DataColumn[2]
		{
			settingIdColumn,
			settingConfigColumn
		};
		listSettingTable.TableName = "ListSetting";
		settingIdColumn.AllowDBNull = false;
		settingIdColumn.ColumnName = "Id";
		settingAccountIdColumn.ColumnName = "AccountId";
		settingCreatedColumn.ColumnName = "Created";
		settingStatusColumn.ColumnName = "Status";
		settingConfigColumn.AllowDBNull = false;
		settingConfigColumn.ColumnName = "Config";
		postTypeTable.Columns.AddRange(new DataColumn[6]
		{
			postTypeIdColumn,
			postTypeItemTypeColumn,
			postTypeDescriptionColumn,
			postTypeCreatedColumn,
			postTypeStatusColumn,
			postTypeConfigColumn
		});
		postTypeTable.Constraints.AddRange(new Constraint[2]
		{
			new UniqueConstraint("Constraint1", new string[3] { "Id", "ItemType", "Config" }, true),
			new ForeignKeyConstraint("EditorPost", "ListSetting", new string[2] { "Id", "Config" }, new string[2] { "Id", "Config" }, AcceptRejectRule.Cascade, Rule.Cascade, Rule.Cascade)
		});
		postTypeTable.PrimaryKey = new DataColumn[3]
		{
			postTypeIdColumn,
			postTypeItemTypeColumn,
			postTypeConfigColumn
		};
		postTypeTable.TableName = "ListPostType";
		postTypeIdColumn.AllowDBNull = false;
		postTypeIdColumn.ColumnName = "Id";
		postTypeItemTypeColumn.AllowDBNull = false;
		postTypeItemTypeColumn.ColumnName = "ItemType";
		postTypeItemTypeColumn.DataType = typeof(int);
		postTypeDescriptionColumn.Caption = "ItemTypeDescription";
		postTypeDescriptionColumn.ColumnName = "ItemTypeDescription";
		postTypeCreatedColumn.ColumnName = "Created";
		postTypeStatusColumn.ColumnName = "Status";
		postTypeConfigColumn.AllowDBNull = false;
		postTypeConfigColumn.Caption = "Config";
		postTypeConfigColumn.ColumnName = "Config";
		listPostTable.Columns.AddRange(new DataColumn[10]
		{
			postItemTypeColumn,
			postTitleColumn,
			postCategoryColumn,
			postSummaryColumn,
			postUserNameColumn,
			postPasswordColumn,
			postIdColumn,
			postConfigColumn,
			postStatusImageColumn,
			postStatusColumn
		});
		listPostTable.Constraints.AddRange(new Constraint[2]
		{
			new UniqueConstraint("Constraint1", new string[3] { "Config", "Id", "Title" }, true),
			new ForeignKeyConstraint("AccountPost", "Account", new string[2] { "Id", "Config" }, new string[2] { "Id", "Config" }, AcceptRejectRule.Cascade, Rule.Cascade, Rule.Cascade)
		});
		listPostTable.PrimaryKey = new DataColumn[3]
		{
			postConfigColumn,
			postIdColumn,
			postTitleColumn
		};
		listPostTable.TableName = "ListPost";
		postItemTypeColumn.AllowDBNull = false;
		postItemTypeColumn.ColumnName = "ItemType";
		postTitleColumn.AllowDBNull = false;
		postTitleColumn.ColumnName = "Title";
		postCategoryColumn.ColumnName = "Category";
		postSummaryColumn.ColumnName = "Summary";
		postUserNameColumn.ColumnName = "UserName";
		postPasswordColumn.ColumnName = "Password";
		postIdColumn.AllowDBNull = false;
		postIdColumn.ColumnName = "Id";
		postConfigColumn.AllowDBNull = false;
		postConfigColumn.ColumnName = "Config";
		postStatusImageColumn.ColumnName = "StatusImage";
		postStatusImageColumn.DataType = typeof(int);
		postStatusImageColumn.DefaultValue = 0;
		postStatusColumn.ColumnName = "Status";
		postStatusColumn.DataType = typeof(int);
		postStatusColumn.DefaultValue = 0;
		logTable.Columns.AddRange(new DataColumn[2]
		{
			logUserNameColumn,
			logTextColumn
		});
		logTable.TableName = "ListLog";
		logUserNameColumn.ColumnName = "UserName";
		logTextColumn.ColumnName = "Log";
		networkUserNameDropDown.DropDownAnimationEnabled = true;
		networkUserNameDropDown.DropDownStyle = RadDropDownStyle.DropDownList;
		networkUserNameDropDown.Location = new Point(338, 8);
		networkUserNameDropDown.Name = "NetworkUserName";
		networkUserNameDropDown.ShowImageInEditorArea = true;
		networkUserNameDropDown.Size = new Size(251, 20);
		networkUserNameDropDown.SortStyle = SortStyle.None;
		networkUserNameDropDown.TabIndex = 2;
		networkUserNameDropDown.Text = "NetworkUserName";
		networkUserNameDropDown.SelectedValueChanged += NetworkUserName_SelectedValueChanged;
		mainMenu.Controls.Add(networkUserNameDropDown);
		mainMenu.ImageList = menuImageList;
		mainMenu.Items.AddRange(new RadItem[5]
		{
			settingsMenuItem,
			advancedMenuItem,
			updateMenuItem,
			setCategoryMenuItem,
			runMenuButtonItem
		});
		mainMenu.Location = new Point(0, 0);
		mainMenu.Name = "radMenu1";
		mainMenu.Size = new Size(992, 36);
		mainMenu.TabIndex = 0;
		mainMenu.Text = "radMenu1";
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(992, 667);
		Controls.Add(pageView);
		Controls.Add(mainMenu);
		Icon = (Icon)resources.GetObject("$this.Icon");
		Name = "fAllAction";
		RootElement.ApplyShapeToControl = true;
		StartPosition = FormStartPosition.CenterScreen;
		Text = "Pbn Builder Settings";
		FormClosing += MainWindow_FormClosing;
		FormClosed += MainWindow_FormClosed;
		Load += MainWindow_Load;
		((ISupportInitialize)logTextBox).EndInit();
		((ISupportInitialize)clearLogButton).EndInit();
		((ISupportInitialize)postingLabel).EndInit();
		((ISupportInitialize)postGrid).EndInit();
		articlePage.ResumeLayout(false);
		articlePage.PerformLayout();
		((ISupportInitialize)articleResourceTextBox).EndInit();
		((ISupportInitialize)articleSummaryTextBox).EndInit();
		((ISupportInitialize)articleResourceLabel).EndInit();
		((ISupportInitialize)articleSummaryLabel).EndInit();
		((ISupportInitialize)socialSubmitButton).EndInit();
		((ISupportInitialize)socialContentTextBox).EndInit();
		((ISupportInitialize)socialTagTextBox).EndInit();
		((ISupportInitialize)socialContentLabel).EndInit();
		((ISupportInitialize)socialTagLabel).EndInit();
		((ISupportInitialize)socialTitleTextBox).EndInit();
		((ISupportInitialize)socialTitleLabel).EndInit();
		((ISupportInitialize)selectedCountLabel).EndInit();
		logPage.ResumeLayout(false);
		logPage.PerformLayout();
		((ISupportInitialize)filterGroupBox).EndInit();
		filterGroupBox.ResumeLayout(false);
		filterGroupBox.PerformLayout();
		((ISupportInitialize)categoryTextBox).EndInit();
		((ISupportInitialize)setCategoryButton).EndInit();
		((ISupportInitialize)successCountLabel).EndInit();
		((ISupportInitialize)failedCountLabel).EndInit();
		((ISupportInitialize)failedCaptionLabel).EndInit();
		((ISupportInitialize)successCaptionLabel).EndInit();
		((ISupportInitialize)categoryHintLabel).EndInit();
		((ISupportInitialize)categoryCheckBox).EndInit();
		((ISupportInitialize)allPostCheckBox).EndInit();
		((ISupportInitialize)categoryOtherCheckBox).EndInit();
		((ISupportInitialize)selectAllCheckBox).EndInit();
		builderPage.ResumeLayout(false);
		((ISupportInitialize)progressBar).EndInit();
		((ISupportInitialize)pageView).EndInit();
		pageView.ResumeLayout(false);
		((ISupportInitialize)dataSet).EndInit();
		((ISupportInitialize)projectGroupTable).EndInit();
		((ISupportInitialize)projectTable).EndInit();
		((ISupportInitialize)accountTable).EndInit();
		((ISupportInitialize)listSettingTable).EndInit();
		((ISupportInitialize)postTypeTable).EndInit();
		((ISupportInitialize)listPostTable).EndInit();
		((ISupportInitialize)logTable).EndInit();
		((ISupportInitialize)networkUserNameDropDown).EndInit();
		((ISupportInitialize)mainMenu).EndInit();
		mainMenu.ResumeLayout(false);
		mainMenu.PerformLayout();
		((ISupportInitialize)this).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}
