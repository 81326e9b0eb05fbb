/*
 * Drives the posting window over the example data. It checks account and link loading, posting
 * each URL line on worker threads, exporting links, the tag marker, saving the page, and what
 * closing stores. A posting test sets the URL lines, calls the start handler and pumps until
 * `AllFunction.ListMyThread` empties. It then reads the links grid and the counters.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseClass;
using Telerik.WinControls.UI;
using Xunit;

public class PostingFormTests
{
	private static PostingForm Open(bool autoStart = false)
	{
		// With `autoStart` set, the window starts posting on its own after Load.
		return Ui.Show(new PostingForm { ownerName = "1", ownerKey = "1", autoStart = autoStart });
	}

	private static string[] Links(PostingForm window)
	{
		return Ui.Field<RadGridView>(window, "gridLinks").Rows.Select(row => row.Cells["Link"].Value.ToString()).ToArray();
	}

	[Fact]
	public void LoadShowsTheAccountsAndTheChosenBlogAccountsLinks()
	{
		Ui.Run(() =>
		{
			PostingForm window = Open();
			Assert.Equal("poster1", Ui.Field<RadDropDownList>(window, "ddlArticleAccount").SelectedValue);
			Assert.Equal("blogacct1", Ui.Field<RadDropDownList>(window, "ddlBlogAccount").SelectedValue);
			// The example data preloads two URL lines.
			Assert.Equal(2, Ui.Field<RadTextBox>(window, "txtUrls").Lines.Length);
			Assert.Equal(new[] { Ui.Site + "posts/101", Ui.Site + "posts/102" }, Links(window));
		});
	}

	[Fact]
	public void StartPostsEachUrlLineAndAddsTheLinksToTheBlogAccount()
	{
		Ui.Run(() =>
		{
			PostingForm window = Open();
			// One URL is on the local test site. The other points at port 1 on loopback, where the
			// test expects the post to fail.
			Ui.Field<RadTextBox>(window, "txtUrls").Text = Ui.Site + "build-a\r\nhttp://127.0.0.1:1/closed";
			Ui.Call(window, "menuStart_Click");
			// The count is set from the two URL lines as soon as posting starts.
			Assert.Equal("2", Ui.Field<RadLabel>(window, "lbCount").Text);
			Ui.Pump(() => AllFunction.ListMyThread.Count == 0);
			string[] links = Links(window);
			// The two existing links plus one new link, from the URL that posted.
			Assert.Equal(3, links.Length);
			Assert.Contains("/build-a Weekly links", Ui.Posts());
			// The new link's page on the site contains the tag marker text.
			Assert.Contains("\uFFFFlinks", Ui.Get(links[2]));
			Assert.Equal("1", Ui.Field<RadLabel>(window, "lbSuccess").Text);
			Assert.Equal("1", Ui.Field<RadLabel>(window, "lbFailCount").Text);
			Assert.Equal("100%", Ui.Field<RadProgressBar>(window, "progressBar").Text);
			string exported = Path.Combine(Application.StartupPath, "links.txt");
			// Calls `ExportLinks` directly with a path, which skips the Save As dialog. The file
			// must hold one grid link per line.
			window.GetType().GetMethod("ExportLinks", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(window, new object[] { exported });
			Assert.Equal(links, File.ReadAllLines(exported));
			Assert.StartsWith("DialogForm: Save As", Assert.Single(Ui.Modal(() => Ui.Call(window, "menuExport_Click"))));
		});
	}

	[Fact]
	public void StartWithoutAnAccountWarnsAndPostsNothing()
	{
		Ui.Run(() =>
		{
			PostingForm window = Open();
			// The blog account is checked while a post account is still chosen. Once both are
			// empty, the post account message is the one expected.
			Ui.Field<RadDropDownList>(window, "ddlBlogAccount").SelectedIndex = -1;
			var seen = Ui.Modal(() => Ui.Call(window, "menuStart_Click"));
			Assert.Contains("Blog account is empty.", string.Join("|", seen));
			Ui.Field<RadDropDownList>(window, "ddlArticleAccount").SelectedIndex = -1;
			seen = Ui.Modal(() => Ui.Call(window, "menuStart_Click"));
			Assert.Contains("Post account is empty.", string.Join("|", seen));
			Assert.Empty(AllFunction.ListMyThread);
		});
	}

	[Fact]
	public void BlogAccountChangeShowsItsLinksAndExportOfNoLinksSaysSo()
	{
		Ui.Run(() =>
		{
			PostingForm window = Open();
			Ui.Field<RadDropDownList>(window, "ddlBlogAccount").SelectedValue = "blogacct2";
			Assert.Equal(new[] { Ui.Site + "posts/201" }, Links(window));
			// Deleting the third LINKS row is expected to leave the shown account with no links,
			// so export refuses.
			AppContext.Data.Tables["LINKS"].Rows[2].Delete();
			var seen = Ui.Modal(() => Ui.Call(window, "menuSettings_Click"));
			Assert.Contains("Link list is empty.", string.Join("|", seen));
		});
	}

	[Fact]
	public void TagMarkerIsAddedOnceAndSaveWritesThePage()
	{
		Ui.Run(() =>
		{
			PostingForm window = Open();
			RadTextBox tags = Ui.Field<RadTextBox>(window, "txtArticleTag");
			Ui.Call(window, "txtArticleTag_Validated", tags);
			// A second validation must not add the marker again.
			Ui.Call(window, "txtArticleTag_Validated", tags);
			Assert.Equal("\uFFFFlinks", tags.Text);
			var seen = Ui.Modal(() => Ui.Call(window, "btnSave_Click"));
			Assert.StartsWith("BrowserForm", Assert.Single(seen));
			string page = File.ReadAllText(Path.Combine(Application.StartupPath, "result_post.html"));
			Assert.Contains("<title>Weekly links</title>", page);
			Assert.Contains("content=\"The links of the week.\"", page);
		});
	}

	[Fact]
	public void LogOpensTheSettingsClearEmptiesTheLogAndClosingKeepsTheAccounts()
	{
		Ui.Run(() =>
		{
			PostingForm window = Open();
			Assert.StartsWith("OptionsForm", Assert.Single(Ui.Modal(() => Ui.Call(window, "menuLog_Click"))));
			window.WriteLog("x", "a line", null);
			Ui.Call(window, "btnClear_Click");
			Assert.Equal("", Ui.Field<RadTextBox>(window, "txtLog").Text);
			Ui.Field<RadDropDownList>(window, "ddlArticleAccount").SelectedValue = "poster2";
			Ui.Field<RadDropDownList>(window, "ddlBlogAccount").SelectedValue = "blogacct2";
			window.Close();
			DataRow row = AppContext.Data.Tables["BLOGS"].Rows[0];
			// On close, the chosen post and blog accounts are stored in the ProxyUser and
			// LastCreatedDate columns of the first BLOGS row.
			Assert.Equal("poster2", row["ProxyUser"]);
			Assert.Equal("blogacct2", row["LastCreatedDate"]);
		});
	}

	[Fact]
	public void AutoStartPostsOnceTheWindowHasLoaded()
	{
		Ui.Run(() =>
		{
			PostingForm window = Open(true);
			Ui.Pump(() => AllFunction.ListMyThread.Count == 0);
			// Both preloaded URL lines post, so the links grow from 2 to 4 and the success count
			// reads 2.
			Assert.Equal(4, Links(window).Length);
			Assert.Equal("2", Ui.Field<RadLabel>(window, "lbSuccess").Text);
		});
	}
}
