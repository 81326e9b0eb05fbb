/*
 * Drives the main posting window through its own event handlers on the shared UI thread, and
 * checks what each action leaves behind. Each test opens a fresh window over the example data that
 * `Ui.Run` reloads. It then reads the grid, the labels and the log box through private fields.
 * Posting tests wait until `AllFunction.ListMyThread` empties, then compare the local site's post
 * list.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseClass;
using Telerik.WinControls.UI;
using Xunit;

public class MainWindowTests
{
	private static MainWindow Open()
	{
		// `Ui.Show` pumps messages once, so the window's Load work has filled the grid before any
		// test reads it.
		return Ui.Show(new MainWindow { ProfileName = "1", ProfileKey = "1" });
	}

	private static RadGridView Grid(MainWindow window)
	{
		return Ui.Field<RadGridView>(window, "postGrid");
	}

	private static string[] Titles(MainWindow window)
	{
		// Gives the Title cells in grid row order. It throws if any row has a null Title.
		return Grid(window).Rows.Select(row => row.Cells["Title"].Value.ToString()).ToArray();
	}

	[Fact]
	public void LoadFillsTheGridFromTheArticleSites()
	{
		Ui.Run(() =>
		{
			// Adds a ListPost row for a site with no registered article class. The expected titles
			// below leave it out, so only registered classes give rows. The newly registered
			// ArticleSiteC shows up as the third row, under the user alice.
			AppContext.Data.Tables["ListPost"].Rows.Add(false, 3, "GoneSite", "", "Publish", "", "", "alice", 1, 0, 0);
			AllFunction.ListArticleClass["ArticleSiteC"] = new ArticleBase { Name = "ArticleSiteC" };
			MainWindow window = Open();
			Assert.Equal(new[] { "ArticleSiteA", "ArticleSiteB", "ArticleSiteC" }, Titles(window));
			GridViewRowInfo added = Grid(window).Rows[2];
			Assert.Equal("alice", added.Cells["UserName"].Value);
			// Title is expected at column index 4 of the grid.
			Assert.Equal(4, Grid(window).Columns.IndexOf(Grid(window).Columns["Title"]));
			Assert.Equal("alice", Ui.Field<RadDropDownList>(window, "networkUserNameDropDown").SelectedValue);
		});
	}

	[Fact]
	public void RunPostsEachTickedRowAndCountsTheOutcomes()
	{
		Ui.Run(() =>
		{
			MainWindow window = RunWithAWrongPassword();
			RadGridView grid = Grid(window);
			// The first row posts and ends with Status 2. The second is refused for its wrong
			// password and ends with Status 1. One success and one failure make each counter "1"
			// and the progress bar "100 %".
			Assert.Equal(2, grid.Rows[0].Cells["Status"].Value);
			Assert.Equal(1, grid.Rows[1].Cells["Status"].Value);
			Assert.Equal("1", Ui.Field<RadLabel>(window, "successCountLabel").Text);
			Assert.Equal("1", Ui.Field<RadLabel>(window, "failedCountLabel").Text);
			Assert.Equal("100 %", Ui.Field<RadProgressBar>(window, "progressBar").Text);
			Assert.Contains("403 login refused for alice", AllFunction.DicLog["ArticleSiteB"]);
			Assert.Contains("Success ArticleSiteA", Ui.Field<RadTextBox>(window, "logTextBox").Text);
			Assert.Contains("/article-a Hello from the builder", Ui.Posts());
			// The edited grid is written back to AllAction.xml. The first row's password "secret"
			// must be in the saved file.
			Assert.Contains("secret", File.ReadAllText(Path.Combine(Application.StartupPath, "AllAction.xml")));
		});
	}

	/// <summary>
	/// Ticks the second row too, with a wrong password, and runs until every worker has reported.
	/// </summary>
	private static MainWindow RunWithAWrongPassword()
	{
		MainWindow window = Open();
		Grid(window).Rows[1].Cells["Select"].Value = true;
		Grid(window).Rows[1].Cells["Password"].Value = "wrong";
		Ui.Call(window, "SettingsMenuItem_Click");
		// Waits until every worker has removed itself from the shared list, which means every row
		// has reported its outcome.
		Ui.Pump(() => AllFunction.ListMyThread.Count == 0);
		return window;
	}

	[Fact]
	public void RunWithoutUserNameShowsTheMessageAndPostsNothing()
	{
		Ui.Run(() =>
		{
			MainWindow window = Open();
			Ui.Field<RadDropDownList>(window, "networkUserNameDropDown").SelectedIndex = -1;
			string before = Ui.Posts();
			// The message box is expected from the handler itself, before any worker is added.
			var seen = Ui.Modal(() => Ui.Call(window, "SettingsMenuItem_Click"));
			Assert.Contains("Please Select UserName !", string.Join("|", seen));
			Assert.Empty(AllFunction.ListMyThread);
			// Pumps once more so that any queued work runs before the post list is compared.
			Ui.Pump(() => true);
			Assert.Equal(before, Ui.Posts());
		});
	}

	[Fact]
	public void StopEmptiesTheWorkerListAndTheWorkersEnd()
	{
		Ui.Run(() =>
		{
			MainWindow window = Open();
			string before = Ui.Posts();
			Ui.Call(window, "SettingsMenuItem_Click");
			// One ticked row gives exactly one worker.
			Assert.Single(AllFunction.ListMyThread);
			Ui.Call(window, "UpdateMenuItem_Click");
			Assert.Empty(AllFunction.ListMyThread);
			// Stop empties the list at once. The pause and pump give the workers time to end, and
			// the check then shows they posted nothing and counted no success.
			System.Threading.Thread.Sleep(300);
			Ui.Pump(() => true);
			Assert.Equal(before, Ui.Posts());
			Assert.Equal("0", Ui.Field<RadLabel>(window, "successCountLabel").Text);
		});
	}

	[Fact]
	public void ContextMenuShowsARowsLogAndExportsTheSucceededLogs()
	{
		Ui.Run(() =>
		{
			MainWindow window = RunWithAWrongPassword();
			RadGridView grid = Grid(window);
			// The Telerik grid here hosts a WinForms `DataGridView` as its first child control.
			// The current cell is set on that inner view.
			DataGridView cells = (DataGridView)grid.Controls[0];
			cells.CurrentCell = cells.Rows[1].Cells["Title"];
			// Raises the context-menu handler first, as a right click would, so that the menu item
			// handlers below act on the current row (ArticleSiteB).
			Ui.Call(window, "Grid_ContextMenuOpening", grid, new ContextMenuOpeningEventArgs());
			string shown = null;
			Ui.Modal(() => Ui.Call(window, "ShowLogMenuItem_Click"), form => shown = Ui.Field<RadTextBox>(form, "logTextBox").Text);
			Assert.Equal(AllFunction.DicLog["ArticleSiteB"], shown);
			// Export shows the log of the row that succeeded (ArticleSiteA), not that of the
			// current, refused row.
			Ui.Modal(() => Ui.Call(window, "ExportLogMenuItem_Click"), form => shown = Ui.Field<RadTextBox>(form, "searchTextBox").Text);
			Assert.Equal(AllFunction.DicLog["ArticleSiteA"], shown);
		});
	}

	[Fact]
	public void ChoosingAnotherUserRefiltersTheGridAndAddsItsRows()
	{
		Ui.Run(() =>
		{
			MainWindow window = Open();
			Ui.Field<RadDropDownList>(window, "networkUserNameDropDown").SelectedValue = "bob";
			Assert.Equal(new[] { "ArticleSiteA", "ArticleSiteB" }, Titles(window));
			Assert.All(Grid(window).Rows, row => Assert.Equal("bob", row.Cells["UserName"].Value));
			// The chosen user name is also stored in the Blog column of the first Project row.
			Assert.Equal("bob", AppContext.Data.Tables["Project"].Rows[0]["Blog"]);
		});
	}

	[Fact]
	public void FilterCheckBoxesTickRowsByStatusAndKeepTheirState()
	{
		Ui.Run(() =>
		{
			MainWindow window = Open();
			RadGridView grid = Grid(window);
			RadLabel count = Ui.Field<RadLabel>(window, "selectedCountLabel");
			Ui.Field<RadCheckBox>(window, "selectAllCheckBox").Checked = true;
			Assert.Equal("2", count.Text);
			// The select-all state is stored in the ShowAll column of the first Project row.
			Assert.Equal(true, AppContext.Data.Tables["Project"].Rows[0]["ShowAll"]);
			grid.Rows[0].Cells["Status"].Value = 2;
			grid.Rows[1].Cells["Status"].Value = 1;
			// With Status 2 on row 0 and 1 on row 1, ticking and unticking this box leaves only
			// row 1 ticked, so the count drops to 1.
			Ui.Field<RadCheckBox>(window, "categoryCheckBox").Checked = true;
			Ui.Field<RadCheckBox>(window, "categoryCheckBox").Checked = false;
			Assert.Equal(new object[] { false, true }, grid.Rows.Select(row => row.Cells["Select"].Value));
			Assert.Equal("1", count.Text);
			// Toggling the other category box this way unticks the remaining row, so the count
			// reads 0.
			Ui.Field<RadCheckBox>(window, "categoryOtherCheckBox").Checked = true;
			Ui.Field<RadCheckBox>(window, "categoryOtherCheckBox").Checked = false;
			Assert.Equal("0", count.Text);
			grid.Rows[1].Cells["Status"].Value = 0;
			// Once row 1 has Status 0, the all-post box is expected to tick only that row.
			Ui.Field<RadCheckBox>(window, "allPostCheckBox").Checked = true;
			Assert.Equal(new object[] { false, true }, grid.Rows.Select(row => row.Cells["Select"].Value));
		});
	}

	[Fact]
	public void SetCategoryPicksTheFirstMatchingLineOrTheTypedText()
	{
		Ui.Run(() =>
		{
			MainWindow window = Open();
			Ui.Field<RadTextBox>(window, "categoryTextBox").Text = "seo;php";
			Ui.Call(window, "SetCategory_Click");
			// Terms are split at ';'. Row 0's list is Web Design, PHP Tips, SEO News, so its first
			// line that matches is "PHP Tips". Row 1 stays empty.
			Assert.Equal("PHP Tips", Grid(window).Rows[0].Cells["Category"].Value);
			Assert.Equal("", Grid(window).Rows[1].Cells["Category"].Value);
			Ui.Field<RadTextBox>(window, "categoryTextBox").Text = "Travel";
			Ui.Call(window, "SetCategory_Click");
			// "Travel" matches nothing in row 0's list, so row 0 keeps "PHP Tips", while row 1
			// takes the typed text.
			Assert.Equal("PHP Tips", Grid(window).Rows[0].Cells["Category"].Value);
			Assert.Equal("Travel", Grid(window).Rows[1].Cells["Category"].Value);
		});
	}

	[Fact]
	public void CategoryCellEditsWithTheSitesListOrFreeText()
	{
		Ui.Run(() =>
		{
			MainWindow window = Open();
			RadGridView grid = Grid(window);
			DataGridView shown = (DataGridView)grid.Controls[0];
			shown.CurrentCell = shown.Rows[0].Cells["Category"];
			grid.BeginEdit();
			ComboBox list = (ComboBox)shown.Controls.OfType<ComboBox>().Single();
			Assert.Equal(new[] { "Web Design", "PHP Tips", "SEO News" }, list.Items.Cast<string>());
			// A row whose site has a category list gets a fixed drop-down list. Row 1 gets an
			// editable drop-down instead.
			Assert.Equal(ComboBoxStyle.DropDownList, list.DropDownStyle);
			list.SelectedIndex = 2;
			grid.EndEdit();
			Assert.Equal("SEO News", grid.Rows[0].Cells["Category"].Value);
			shown.CurrentCell = shown.Rows[1].Cells["Category"];
			grid.BeginEdit();
			ComboBox free = (ComboBox)shown.Controls.OfType<ComboBox>().Single();
			Assert.Equal(ComboBoxStyle.DropDown, free.DropDownStyle);
			free.Text = "Own words";
			// Calls the protected `OnKeyUp` as a typed key would. The cell must already hold the
			// typed text before `EndEdit`.
			typeof(Control).GetMethod("OnKeyUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(free, new object[] { new KeyEventArgs(Keys.S) });
			Assert.Equal("Own words", grid.Rows[1].Cells["Category"].Value);
			grid.EndEdit();
			shown.CurrentCell = shown.Rows[1].Cells["Select"];
			// Clicking the Select cell of row 1 ticks it. With row 0 already ticked, the count
			// reads 2.
			typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(shown, new object[] { new DataGridViewCellEventArgs(shown.CurrentCell.ColumnIndex, 1) });
			Assert.Equal("2", Ui.Field<RadLabel>(window, "selectedCountLabel").Text);
		});
	}

	[Fact]
	public void DoubleClickOnATitleEditsTheRowInFilterForm()
	{
		Ui.Run(() =>
		{
			MainWindow window = Open();
			RadGridView grid = Grid(window);
			DataGridView shown = (DataGridView)grid.Controls[0];
			shown.CurrentCell = shown.Rows[0].Cells["Title"];
			GridViewCellEventArgs title = new GridViewCellEventArgs(grid.Columns["Title"], 0);
			Ui.Modal(() => Ui.Call(window, "Grid_CellDoubleClick", grid, title), form =>
			{
				Assert.Equal("Category: ArticleSiteA", form.Text);
				((FilterForm)form).Password = "changed";
				// Cancel must leave the row unchanged, so the password stays "secret".
				Ui.Field<RadButton>(form, "cancelButton").PerformClick();
			});
			Assert.Equal("secret", grid.Rows[0].Cells["Password"].Value);
			Ui.Modal(() => Ui.Call(window, "Grid_CellDoubleClick", grid, title), form =>
			{
				FilterForm filter = (FilterForm)form;
				Assert.Equal("Publish", Ui.Field<RadLabel>(form, "groupLabel").Text);
				filter.ItemName = "ZSite";
				filter.Password = "changed";
				filter.Note = "PHP Tips";
				Ui.Field<RadButton>(form, "okButton").PerformClick();
			});
			// The row is found by its new title rather than by index.
			GridViewRowInfo edited = grid.Rows.Single(row => row.Cells["Title"].Value.ToString() == "ZSite");
			Assert.Equal("changed", edited.Cells["Password"].Value);
			Assert.Equal("PHP Tips", edited.Cells["Category"].Value);
			// The user name survives the edit.
			Assert.Equal("alice", edited.Cells["UserName"].Value);
		});
	}

	[Fact]
	public void SocialSubmitListsTheBreachesWritesThePageAndOpensTheBrowser()
	{
		Ui.Run(() =>
		{
			MainWindow window = Open();
			Ui.Field<RadTextBox>(window, "articleSummaryTextBox").Text = new string('s', 300);
			Ui.Field<RadTextBox>(window, "socialTagTextBox").Text = "a\r\nb\r\nc\r\nd";
			var seen = Ui.Modal(() => Ui.Call(window, "SocialSubmit_Click"));
			Assert.Equal(2, seen.Count);
			// Both rule breaks come in one message: a 300-character summary is over 299, and four
			// tag lines break the three-tag limit. The page is still written and the browser form
			// still opens.
			Assert.Contains("Length ArticleSummary > 299\r\nTag only 3 tag", seen[0]);
			Assert.StartsWith("BrowserForm", seen[1]);
			string page = File.ReadAllText(Path.Combine(Application.StartupPath, "temp/content.html"));
			Assert.Contains("<meta name=\"title\" content=\"Hello from the builder\"/>", page);
			Ui.Field<RadTextBox>(window, "articleSummaryTextBox").Text = "short";
			Ui.Field<RadTextBox>(window, "socialTagTextBox").Text = "a";
			seen = Ui.Modal(() => Ui.Call(window, "SocialSubmit_Click"));
			// Within the limits, only the browser form appears.
			Assert.StartsWith("BrowserForm", Assert.Single(seen));
		});
	}

	[Fact]
	public void AdvancedEditsTheSettingsClearLogEmptiesTheLogAndClosingKeepsTheUser()
	{
		Ui.Run(() =>
		{
			MainWindow window = Open();
			Ui.Modal(() => Ui.Call(window, "AdvancedMenuItem_Click"), form =>
			{
				RadGridView settings = Ui.Field<RadGridView>(form, "settingGrid");
				settings.Rows.Single(row => row.Cells["Name"].Value.ToString() == "SocialArticleTitle").Cells["Value"].Value = "Edited title";
			});
			// An edit made in the settings grid reaches the shared setting as soon as the dialog
			// closes.
			Assert.Equal("Edited title", AllFunction.SocialArticleTitle);
			window.WriteLog("x", "a line", null);
			Ui.Call(window, "ClearLog_Click");
			Assert.Equal("", Ui.Field<RadTextBox>(window, "logTextBox").Text);
			Ui.Field<RadDropDownList>(window, "networkUserNameDropDown").SelectedValue = "bob";
			window.Close();
			// Saves and reloads the data file, so the reopened window's user comes from disk.
			AllFunction.SaveDllAction();
			AllFunction.LoadDllAction();
			Assert.Equal("bob", Ui.Field<RadDropDownList>(Open(), "networkUserNameDropDown").SelectedValue);
		});
	}

	[Fact]
	public void CountLabelsSitBesideTheirCaptions()
	{
		Ui.Run(() =>
		{
			MainWindow window = Open();
			// Each count label must share its caption's Top.
			Assert.Equal(Ui.Field<RadLabel>(window, "successCaptionLabel").Top, Ui.Field<RadLabel>(window, "successCountLabel").Top);
			Assert.Equal(Ui.Field<RadLabel>(window, "failedCaptionLabel").Top, Ui.Field<RadLabel>(window, "failedCountLabel").Top);
		});
	}
}
