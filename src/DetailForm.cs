/*
 * Reads the log once when the window loads, so LogKey must be set before Show, later steps of a
 * running worker are not shown, and an unknown key shows an empty box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseClass;
using Telerik.WinControls.UI;

/// <summary>
/// Shows one worker's log, AllFunction.DicLog[LogKey], in a read-only box.
/// </summary>
public class DetailForm : RadForm
{
	public string LogKey = string.Empty;

	private RadTextBox logTextBox;

	public DetailForm()
	{
		InitializeComponent();
	}

	private void DetailForm_Load(object sender, EventArgs e)
	{
		AllFunction.DicLog.TryGetValue(LogKey, out string log);
		logTextBox.Text = log ?? string.Empty;
	}

	private void InitializeComponent()
	{
		logTextBox = new RadTextBox();
		((ISupportInitialize)logTextBox).BeginInit();
		SuspendLayout();
		logTextBox.Dock = DockStyle.Fill;
		logTextBox.Multiline = true;
		logTextBox.Name = "logTextBox";
		logTextBox.ReadOnly = true;
		logTextBox.ScrollBars = ScrollBars.Both;
		ClientSize = new Size(600, 400);
		Controls.Add(logTextBox);
		Name = "DetailForm";
		StartPosition = FormStartPosition.CenterParent;
		Text = "Log";
		Load += DetailForm_Load;
		((ISupportInitialize)logTextBox).EndInit();
		ResumeLayout(false);
	}
}
