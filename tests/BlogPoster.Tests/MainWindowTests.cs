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
		return Ui.Show(new MainWindow { ProfileName = "1", ProfileKey = "1" });
	}

	private static RadGridView Grid(MainWindow window)
	{
		return Ui.Field<RadGridView>(window, "postGrid");
	}

	private static string[] Titles(MainWindow window)
	{
		return Grid(window).Rows.Select(row => row.Cells["Title"].Value.ToString()).ToArray();
	}

	[Fact]
	public void LoadFillsTheGridFromTheArticleSites()
	{
		Ui.Run(() =>
		{
			AppContext.ahl.Tables["ListPost"].Rows.Add(false, 3, "GoneSite", "", "Publish", "", "", "alice", 1, 0, 0);
			AllFunction.ListArticleClass["ArticleSiteC"] = new ArticleBase { Name = "ArticleSiteC" };
			MainWindow window = Open();
			Assert.Equal(new[] { "ArticleSiteA", "ArticleSiteB", "ArticleSiteC" }, Titles(window));
			GridViewRowInfo added = Grid(window).Rows[2];
			Assert.Equal("alice", added.Cells["UserName"].Value);
			Assert.Equal(4, Grid(window).Columns.IndexOf(Grid(window).Columns["Title"]));
			Assert.Equal("alice", Ui.Field<RadDropDownList>(window, "networkUserNameDropDown").SelectedValue);
		});
	}

	[Fact]
	public void RunPostsEachTickedRowAndCountsTheOutcomes()
	{
		Ui.Run(() =>
		{
			MainWindow window = Open();
			RadGridView grid = Grid(window);
			grid.Rows[1].Cells["Select"].Value = true;
			grid.Rows[1].Cells["Password"].Value = "wrong";
			Ui.Call(window, "SettingsMenuItem_Click");
			Pump(window);
			Assert.Equal(2, grid.Rows[0].Cells["Status"].Value);
			Assert.Equal(1, grid.Rows[1].Cells["Status"].Value);
			Assert.Equal("1", Ui.Field<RadLabel>(window, "successCountLabel").Text);
			Assert.Equal("1", Ui.Field<RadLabel>(window, "failedCountLabel").Text);
			Assert.Equal("100 %", Ui.Field<RadProgressBar>(window, "progressBar").Text);
			Assert.Contains("403 login refused for alice", AllFunction.DicLog["ArticleSiteB"]);
			Assert.Contains("Success ArticleSiteA", Ui.Field<RadTextBox>(window, "logTextBox").Text);
			Assert.Contains("/article-a Hello from the builder", Ui.Posts());
			Assert.Contains("secret", File.ReadAllText(Path.Combine(Application.StartupPath, "AllAction.xml")));
		});
	}

	private static void Pump(MainWindow window)
	{
		Ui.Pump(() => AllFunction.ListMyThread.Count == 0);
	}
}
