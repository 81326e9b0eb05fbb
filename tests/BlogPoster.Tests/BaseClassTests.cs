/*
 * Tests a blog-posting job built with MyThreadBlog and the persistence of site settings, each
 * inside Ui.Run. Post makes a Recorder the log form in AllFunction.frmLog, constructs the job and
 * blocks until the Recorder's Finish is called. The first two tests then read the recorded
 * callbacks, the fetched page and AllFunction.DicLog. The third test saves logins and action data,
 * loads them back and checks the restored values.
 */
using System.Collections.Generic;
using System.Threading;
using BaseClass;
using Xunit;

public class BaseClassTests
{
	/// <summary>
	/// Records the callbacks a worker makes; not a Control, so they come on the worker's thread.
	/// </summary>
	private sealed class Recorder : MainForm
	{
		public readonly List<string> Calls = new List<string>();

		public readonly ManualResetEventSlim Finished = new ManualResetEventSlim();

		public void WriteLog(string threadName, string message, object sender) => Calls.Add("log " + message);

		public void FinishBlog(string threadName, string link, string message, bool success, int count, object sender) => Calls.Add("finish " + threadName + " " + success + " " + count + " " + message);

		public void AddLink(string link, object sender) => Calls.Add("link " + link);

		public void Finish(string threadName)
		{
			Calls.Add("end " + threadName);
			Finished.Set();
		}

		public void FinishEmail(string threadName, string email, object sender)
		{
		}

		public void FinishRSS(string threadName, object sender)
		{
		}
	}

	/// <summary>
	/// Blocks on Finished rather than returning when the constructor does, so callbacks made later
	/// are still recorded. The test fails if Finish is not called within 20000 ms.
	/// </summary>
	private static Recorder Post(BaseClass.Action action, BlogBase blog)
	{
		Recorder recorder = new Recorder();
		AllFunction.frmLog = recorder;
		new MyThreadBlog(action, blog, blog.GetName(), "job " + blog.GetName());
		Assert.True(recorder.Finished.Wait(20000));
		return recorder;
	}

	[Fact]
	public void ChannelPostSendsTheArticleWithTheRowsLoginAndHandsOnTheLink()
	{
		Ui.Run(() =>
		{
			AllFunction.DicGeneralSetting["Article_Title"] = "Channel title";
			AllFunction.DicGeneralSetting["Article_Content"] = "Channel body";
			BlogBase blog = AllFunction.ListBlogClass["BlogSiteA"];
			blog.UserName = "poster";
			blog.Password = "pw1";
			Recorder recorder = Post(BaseClass.Action.poss, blog);
			// Substring(5) drops the five-character "link " prefix that AddLink puts in front of
			// the link.
			string link = recorder.Calls.Find(call => call.StartsWith("link ")).Substring(5);
			Assert.StartsWith(Ui.Site + "posts/", link);
			// FinishBlog records the thread name, success and count in that order. "BlogSiteA True
			// 1" is therefore one successful post.
			Assert.Contains("finish BlogSiteA True 1", string.Join("|", recorder.Calls));
			// Finish must be the last callback, after the link and the FinishBlog report.
			Assert.Equal("end job BlogSiteA", recorder.Calls[recorder.Calls.Count - 1]);
			string page = Ui.Get(link);
			Assert.Contains("/blog-a", page);
			Assert.Contains("<dd>Channel title</dd>", page);
			Assert.Contains("<dd>poster</dd>", page);
			Assert.Contains("Success BlogSiteA", AllFunction.DicLog["BlogSiteA"]);
		});
	}

	[Fact]
	public void RefusedLoginAndUnreachableSiteAreFailuresWithTheirMessage()
	{
		Ui.Run(() =>
		{
			BlogBase blog = AllFunction.ListBlogClass["BlogSiteB"];
			blog.UserName = "poster";
			blog.Password = "bad";
			Recorder refused = Post(BaseClass.Action.poss, blog);
			// With the wrong password the failure report carries count 0 and the site's message,
			// and AddLink is never called.
			Assert.Contains("finish BlogSiteB False 0 403 login refused for poster", string.Join("|", refused.Calls));
			Assert.DoesNotContain(refused.Calls, call => call.StartsWith("link"));
			// This profile is not taken from ListBlogClass, and the test expects its address to
			// fail. It must still give success False, log "Failed closed" and call Finish last.
			Recorder unreachable = Post(BaseClass.Action.PostofflineBuildpost, new ProfileBase { Name = "closed", URLName = "http://127.0.0.1:1/" });
			Assert.Contains("finish closed False 0", string.Join("|", unreachable.Calls));
			Assert.Contains("Failed closed", AllFunction.DicLog["closed"]);
			Assert.Equal("end job closed", unreachable.Calls[unreachable.Calls.Count - 1]);
		});
	}

	[Fact]
	public void CategoriesAndLoginsSurviveTheDataFileRoundTrip()
	{
		Ui.Run(() =>
		{
			AllFunction.ListArticleClass["ArticleSiteB"].UserName = "carol";
			AllFunction.ListArticleClass["ArticleSiteB"].Password = "pw";
			// Saves the logins and the action data, then loads them again. The assertions
			// therefore read values restored by LoadDllAction.
			AllFunction.SaveLoginInfo();
			AllFunction.SaveDllAction();
			AllFunction.LoadDllAction();
			// Three category names joined by CRLF are expected to come through unchanged.
			Assert.Equal("Web Design\r\nPHP Tips\r\nSEO News", AllFunction.ListArticleClass["ArticleSiteA"].Category);
			Assert.Equal("carol", AllFunction.ListArticleClass["ArticleSiteB"].UserName);
			Assert.Equal("pw", AllFunction.ListArticleClass["ArticleSiteB"].Password);
			// IsType checks the exact type, so a loaded subclass of BlogBase would fail here.
			Assert.IsType<BlogBase>(AllFunction.ListBlogClass["BlogSiteA"]);
		});
	}
}
