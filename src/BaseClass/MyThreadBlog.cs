using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace BaseClass
{
	/// <summary>
	/// One posting job. It registers itself in AllFunction.ListMyThread and runs on its own
	/// background thread: one HTTP form POST for its action, whose answer 200 carries the new
	/// post's link. Its steps are kept in AllFunction.DicLog[name] and reported to the window that
	/// was AllFunction.frmLog when it was created, always on that window's thread.
	/// </summary>
	public class MyThreadBlog
	{
		public string threadName;

		private readonly Action action;

		private readonly BlogBase blog;

		private readonly string name;

		private readonly MainForm form;

		public MyThreadBlog(Action action, BlogBase blog, string name, string threadName)
		{
			this.action = action;
			this.blog = blog;
			this.name = name;
			this.threadName = threadName;
			form = AllFunction.frmLog;
			AllFunction.ListMyThread.Add(this);
			Thread thread = new Thread(Run);
			thread.IsBackground = true;
			thread.Start();
		}

		private void Run()
		{
			// The window's stop empties the list; a job that is no longer in it ends at once.
			bool listed = false;
			OnWindow(() => listed = AllFunction.ListMyThread.Contains(this));
			if (!listed)
			{
				return;
			}
			OnWindow(() => AllFunction.DicLog[name] = string.Empty);
			string url;
			Dictionary<string, string> fields = new Dictionary<string, string>();
			if (action == Action.Blog)
			{
				SocialBase social = new SocialBase();
				ArticleBase article = (ArticleBase)blog;
				url = blog.URL;
				fields["title"] = social.ArticleTitle;
				fields["tags"] = social.ArticleTag;
				fields["content"] = social.ArticleContent;
				fields["summary"] = article.ArticleSummary;
				fields["resource"] = article.ArticleResource;
				fields["category"] = article.ArticleCategory;
				fields["username"] = blog.UserName;
				fields["password"] = blog.Password;
			}
			else if (action == Action.poss)
			{
				url = blog.URL;
				fields["title"] = AllFunction.Setting("Article_Title");
				fields["content"] = AllFunction.Setting("Article_Content");
				fields["username"] = blog.UserName;
				fields["password"] = blog.Password;
			}
			else
			{
				url = ((ProfileBase)blog).URLName;
				fields["title"] = AllFunction.Setting("ArticleTitle");
				fields["tags"] = AllFunction.Setting("ArticleTag");
				fields["content"] = AllFunction.Setting("ArticleContent");
			}
			Step("Posting " + name + " to " + url);
			bool success = false;
			string link = string.Empty;
			string message;
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
				request.Method = "POST";
				request.ContentType = "application/x-www-form-urlencoded";
				request.Timeout = 30000;
				byte[] body = Encoding.UTF8.GetBytes(FormBody(fields));
				using (Stream stream = request.GetRequestStream())
				{
					stream.Write(body, 0, body.Length);
				}
				using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
				{
					string answer = ReadBody(response);
					success = response.StatusCode == HttpStatusCode.OK;
					link = success ? answer : string.Empty;
					message = success ? "Posted: " + answer : (int)response.StatusCode + " " + answer;
				}
			}
			catch (WebException ex) when (ex.Response is HttpWebResponse failed)
			{
				message = (int)failed.StatusCode + " " + ReadBody(failed);
			}
			catch (Exception ex)
			{
				message = ex.Message;
			}
			Step((success ? "Success " : "Failed ") + name + ": " + message);
			OnWindow(() => form.FinishBlog(name, link, message, success, success ? 1 : 0, null));
			if (success && action != Action.Blog)
			{
				OnWindow(() => form.AddLink(link, null));
			}
			OnWindow(() => form.Finish(threadName));
		}

		private void Step(string text)
		{
			OnWindow(delegate
			{
				AllFunction.DicLog[name] = AllFunction.DicLog[name].Length == 0 ? text : AllFunction.DicLog[name] + "\r\n" + text;
				form.WriteLog(name, text, null);
			});
		}

		private static string FormBody(Dictionary<string, string> fields)
		{
			StringBuilder body = new StringBuilder();
			foreach (KeyValuePair<string, string> field in fields)
			{
				if (body.Length > 0)
				{
					body.Append('&');
				}
				body.Append(field.Key).Append('=').Append(Uri.EscapeDataString(field.Value ?? string.Empty));
			}
			return body.ToString();
		}

		private static string ReadBody(HttpWebResponse response)
		{
			using (StreamReader reader = new StreamReader(response.GetResponseStream()))
			{
				return reader.ReadToEnd();
			}
		}

		/// <summary>
		/// Runs the call on the window's thread and waits for it; a closed window is no error. The
		/// call is always queued: under Mono, Invoke runs it at once on this thread while the window
		/// is still loading, as it is when the window starts its jobs from Load.
		/// </summary>
		private void OnWindow(MethodInvoker call)
		{
			try
			{
				Control window = form as Control;
				if (window == null)
				{
					call();
				}
				else if (!window.IsDisposed)
				{
					window.EndInvoke(window.BeginInvoke(call));
				}
			}
			catch (ObjectDisposedException)
			{
			}
			catch (InvalidOperationException)
			{
			}
		}
	}
}
