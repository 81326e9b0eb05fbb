/*
 * Loads the data file before any window is built, runs the chosen window until it closes, then
 * writes the whole data set back to the same file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BaseClass;

/// <summary>
/// Starts one window: BlogPoster.exe FORM NAME KEY [auto], FORM being MainWindow, PostingForm or
/// BlogPosterForm2.
/// </summary>
public static class Program
{
	[STAThread]
	public static void Main(string[] args)
	{
		if (args.Length < 3)
		{
			Console.Error.WriteLine("usage: BlogPoster.exe MainWindow|PostingForm|BlogPosterForm2 NAME KEY [auto]");
			Environment.Exit(2);
		}
		// Only an exact fourth argument "auto" counts, and MainWindow ignores it.
		bool auto = args.Length > 3 && args[3] == "auto";
		Application.EnableVisualStyles();
		Directory.CreateDirectory(Path.Combine(Application.StartupPath, "temp"));
		AllFunction.LoadDllAction();
		Form form;
		if (args[0] == "MainWindow")
		{
			form = new MainWindow { ProfileName = args[1], ProfileKey = args[2] };
		}
		else if (args[0] == "PostingForm")
		{
			form = new PostingForm { ownerName = args[1], ownerKey = args[2], autoStart = auto };
		}
		else
		{
			// Any FORM other than the first two names opens this window.
			form = new BlogPosterForm2 { CurrentUser = args[1], ProfileKey = args[2], AutoStart = auto };
		}
		Application.Run(form);
		AllFunction.SaveDllAction();
	}
}
