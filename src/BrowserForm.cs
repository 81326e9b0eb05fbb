using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

/// <summary>
/// A browser dialog: an address box (Enter opens the address) over a WebBrowser. Under Mono there
/// is no browser engine, so the page area stays blank; the dialog still opens and closes.
/// </summary>
public class BrowserForm : RadForm
{
	private RadTextBox addressTextBox;

	private WebBrowser webBrowser;

	public BrowserForm()
	{
		InitializeComponent();
	}

	private void AddressTextBox_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode != Keys.Enter)
		{
			return;
		}
		try
		{
			webBrowser.Navigate(addressTextBox.Text);
		}
		catch
		{
		}
	}

	private void InitializeComponent()
	{
		addressTextBox = new RadTextBox();
		((ISupportInitialize)addressTextBox).BeginInit();
		SuspendLayout();
		try
		{
			webBrowser = new WebBrowser();
			webBrowser.Dock = DockStyle.Fill;
			Controls.Add(webBrowser);
		}
		catch
		{
			// No browser engine on this machine: the page area stays blank.
		}
		addressTextBox.Dock = DockStyle.Top;
		addressTextBox.Name = "addressTextBox";
		addressTextBox.Controls[0].KeyDown += AddressTextBox_KeyDown;
		ClientSize = new Size(800, 600);
		Controls.Add(addressTextBox);
		Name = "BrowserForm";
		StartPosition = FormStartPosition.CenterParent;
		Text = "Browser";
		((ISupportInitialize)addressTextBox).EndInit();
		ResumeLayout(false);
	}
}
