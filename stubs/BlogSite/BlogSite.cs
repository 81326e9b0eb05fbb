// Stand-in for the web sites that posts go to: takes form POSTs on any path, checks an
// optional username/password against an accounts file, keeps the posts in memory and
// answers with the post's link; GET shows a stored post or lists them all.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace BlogSite
{
	public class BlogSiteServer
	{
		class Post
		{
			public int Number;
			public string Path;
			public List<KeyValuePair<string, string>> Fields;
		}

		readonly string prefix;
		readonly string basePath;
		readonly Dictionary<string, string> accounts = new Dictionary<string, string>();
		readonly List<Post> posts = new List<Post>();
		readonly object gate = new object();
		readonly HttpListener listener = new HttpListener();
		Thread thread;

		public BlogSiteServer(string prefix, string accountsFile)
		{
			if (!prefix.EndsWith("/"))
				throw new ArgumentException("prefix must end with '/'", nameof(prefix));
			this.prefix = prefix;
			basePath = prefix.Substring(prefix.IndexOf('/', prefix.IndexOf("://") + 3));
			foreach (string raw in File.ReadAllLines(accountsFile))
			{
				string line = raw.Trim();
				int colon = line.IndexOf(':');
				if (line.Length == 0 || colon < 0)
					continue;
				accounts[line.Substring(0, colon)] = line.Substring(colon + 1);
			}
			listener.Prefixes.Add(prefix);
		}

		public void Start()
		{
			listener.Start();
			thread = new Thread(Loop);
			thread.IsBackground = true;
			thread.Start();
		}

		public void Stop()
		{
			listener.Stop();
			listener.Close();
		}

		void Loop()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (Exception)
				{
					if (!listener.IsListening)
						break;
					continue;
				}
				try
				{
					Handle(context);
				}
				catch (Exception e)
				{
					Log(context.Request, 500, "error: " + e.Message.Replace("\n", " "));
				}
			}
		}

		void Handle(HttpListenerContext context)
		{
			HttpListenerRequest request = context.Request;
			string path = request.Url.AbsolutePath;
			if (request.HttpMethod == "POST")
			{
				string body;
				using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
					body = reader.ReadToEnd();
				List<KeyValuePair<string, string>> fields = ParseForm(body);
				string username = Field(fields, "username");
				if (!string.IsNullOrEmpty(username))
				{
					string expected;
					if (!accounts.TryGetValue(username, out expected) || expected != Field(fields, "password"))
					{
						Reply(context, 403, "text/plain", "login refused for " + username, "login refused for " + username);
						return;
					}
				}
				string link;
				lock (gate)
				{
					Post post = new Post { Number = posts.Count + 1, Path = path, Fields = fields };
					posts.Add(post);
					link = prefix + "posts/" + post.Number;
				}
				Reply(context, 200, "text/plain", link, link);
				return;
			}
			if (request.HttpMethod == "GET" && path == basePath)
			{
				StringBuilder list = new StringBuilder();
				lock (gate)
				{
					foreach (Post post in posts)
						list.Append(prefix + "posts/" + post.Number + " " + post.Path + " " + Field(post.Fields, "title") + "\n");
				}
				Reply(context, 200, "text/plain", list.ToString(), "list");
				return;
			}
			int number;
			if (request.HttpMethod == "GET" && path.StartsWith(basePath + "posts/")
				&& int.TryParse(path.Substring(basePath.Length + 6), out number))
			{
				Post post = null;
				lock (gate)
				{
					if (number >= 1 && number <= posts.Count)
						post = posts[number - 1];
				}
				if (post != null)
				{
					StringBuilder html = new StringBuilder();
					html.Append("<html><body>\n<h1>Post " + number + "</h1>\n");
					html.Append("<p>path: " + WebUtility.HtmlEncode(post.Path) + "</p>\n<dl>\n");
					foreach (KeyValuePair<string, string> field in post.Fields)
						html.Append("<dt>" + WebUtility.HtmlEncode(field.Key) + "</dt><dd>" + WebUtility.HtmlEncode(field.Value) + "</dd>\n");
					html.Append("</dl>\n</body></html>\n");
					Reply(context, 200, "text/html; charset=utf-8", html.ToString(), "post " + number);
					return;
				}
			}
			Reply(context, 404, "text/plain", "not found", "not found");
		}

		static List<KeyValuePair<string, string>> ParseForm(string body)
		{
			List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
			foreach (string pair in body.Split('&'))
			{
				if (pair.Length == 0)
					continue;
				int equals = pair.IndexOf('=');
				string name = equals < 0 ? pair : pair.Substring(0, equals);
				string value = equals < 0 ? "" : pair.Substring(equals + 1);
				fields.Add(new KeyValuePair<string, string>(Unescape(name), Unescape(value)));
			}
			return fields;
		}

		static string Unescape(string text)
		{
			return Uri.UnescapeDataString(text.Replace('+', ' '));
		}

		static string Field(List<KeyValuePair<string, string>> fields, string name)
		{
			string found = null;
			foreach (KeyValuePair<string, string> field in fields)
				if (field.Key == name)
					found = field.Value;
			return found;
		}

		void Reply(HttpListenerContext context, int status, string contentType, string body, string detail)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(body);
			context.Response.StatusCode = status;
			context.Response.ContentType = contentType;
			context.Response.ContentLength64 = bytes.Length;
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
			Log(context.Request, status, detail);
		}

		void Log(HttpListenerRequest request, int status, string detail)
		{
			lock (gate)
			{
				Console.WriteLine(request.HttpMethod + " " + request.Url.AbsolutePath + " -> " + status + " " + detail);
				Console.Out.Flush();
			}
		}

		public static void Main(string[] args)
		{
			string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8087/";
			string accountsFile = args.Length > 1 ? args[1] : "accounts.txt";
			BlogSiteServer server = new BlogSiteServer(prefix, accountsFile);
			server.Start();
			Console.WriteLine("BlogSite listening on " + prefix);
			Console.Out.Flush();
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
