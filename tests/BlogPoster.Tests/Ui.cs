using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BaseClass;
using BlogSite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the windows on one UI thread, with the stand-in site on a free port of this machine and a
/// fresh copy of the shipped data file whose site URLs point at it.
/// </summary>
static class Ui
{
	private static readonly BlockingCollection<System.Action> queue = new BlockingCollection<System.Action>();

	public static readonly string Site;

	static Ui()
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		Site = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
		probe.Stop();
		new BlogSiteServer(Site, Path.Combine(Application.StartupPath, "accounts.txt")).Start();
		Thread thread = new Thread(() => { foreach (System.Action action in queue.GetConsumingEnumerable()) action(); });
		thread.IsBackground = true;
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
	}

	/// <summary>
	/// Resets the shared state, loads the example data, and runs the test body on the UI thread.
	/// </summary>
	public static void Run(System.Action body)
	{
		Exception failure = null;
		ManualResetEventSlim done = new ManualResetEventSlim();
		queue.Add(() =>
		{
			try
			{
				string example = File.ReadAllText(Path.Combine(Application.StartupPath, "AllAction.example.xml"));
				File.WriteAllText(Path.Combine(Application.StartupPath, "AllAction.xml"), example.Replace("http://127.0.0.1:8087/", Site));
				Directory.CreateDirectory(Path.Combine(Application.StartupPath, "temp"));
				AllFunction.ListMyThread.Clear();
				AllFunction.DicLog.Clear();
				AllFunction.DicGeneralSetting.Clear();
				AllFunction.listDiagram.Clear();
				AllFunction.LoadDllAction();
				body();
			}
			catch (Exception ex)
			{
				failure = ex;
			}
			finally
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
				{
					form.Dispose();
				}
				done.Set();
			}
		});
		done.Wait();
		if (failure != null)
		{
			throw new Exception(failure.Message, failure);
		}
	}

	public static T Show<T>(T form) where T : Form
	{
		form.Show();
		Pump(() => true);
		return form;
	}

	/// <summary>
	/// Processes window messages until the condition holds (at most 20 s) and at least once.
	/// </summary>
	public static void Pump(Func<bool> until)
	{
		Stopwatch watch = Stopwatch.StartNew();
		do
		{
			Application.DoEvents();
			Thread.Sleep(5);
		}
		while (!until() && watch.ElapsedMilliseconds < 20000);
		Assert.True(until(), "condition not reached in time");
	}

	/// <summary>
	/// Calls a window's own handler, as its control would.
	/// </summary>
	public static void Call(object form, string handler, object sender = null, EventArgs args = null)
	{
		MethodInfo method = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
		try
		{
			method.Invoke(form, new object[] { sender, args ?? EventArgs.Empty });
		}
		catch (TargetInvocationException ex)
		{
			throw ex.InnerException;
		}
	}

	public static T Field<T>(object form, string name)
	{
		return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
	}

	/// <summary>
	/// Runs an action that opens a modal window, hands each window it opens to the handler, then
	/// closes it unless the handler did; returns the windows seen, as "type: title".
	/// </summary>
	public static List<string> Modal(System.Action open, Action<Form> handle = null)
	{
		HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
		List<string> seen = new List<string>();
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		timer.Interval = 50;
		timer.Tick += delegate
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
			{
				if (before.Contains(form) || !form.Visible)
				{
					continue;
				}
				before.Add(form);
				seen.Add(form.GetType().Name + ": " + form.Text + " " + MessageText(form));
				handle?.Invoke(form);
				if (!form.IsDisposed && form.Visible)
				{
					form.Close();
				}
			}
		};
		timer.Start();
		try
		{
			open();
		}
		finally
		{
			timer.Dispose();
		}
		return seen;
	}

	private static string MessageText(Form form)
	{
		FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
		return field == null ? string.Empty : field.GetValue(form) as string;
	}

	/// <summary>
	/// The stand-in site's list of posts: one line per post, link, path and title.
	/// </summary>
	public static string Posts()
	{
		using (WebClient client = new WebClient())
		{
			return client.DownloadString(Site);
		}
	}

	public static string Get(string url)
	{
		using (WebClient client = new WebClient())
		{
			return client.DownloadString(url);
		}
	}
}
