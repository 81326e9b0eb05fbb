/*
 * Copies the settings into a two-column table on Load, binds the grid to a view of it, and on
 * closing copies every row back under its name. Closing by any means saves, since nothing checks
 * how the window was closed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseClass;
using Telerik.WinControls.UI;

/// <summary>
/// The general settings, AllFunction.DicGeneralSetting, as name/value rows; the values can be
/// edited and are written back when the window closes.
/// </summary>
public class OptionsForm : RadForm
{
	private DataTable settingTable;

	private RadGridView settingGrid;

	public OptionsForm()
	{
		InitializeComponent();
	}

	private void OptionsForm_Load(object sender, EventArgs e)
	{
		foreach (string key in AllFunction.DicGeneralSetting.Keys)
		{
			settingTable.Rows.Add(key, AllFunction.DicGeneralSetting[key]);
		}
		settingGrid.DataSource = new DataView(settingTable);
		settingGrid.Columns["Name"].ReadOnly = true;
		settingGrid.Columns["Name"].Width = 200;
		settingGrid.Columns["Value"].Width = 370;
	}

	private void OptionsForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Commits a cell still in edit, so its value reaches the table before the rows are copied.
		settingGrid.EndEdit();
		foreach (DataRow row in settingTable.Rows)
		{
			AllFunction.DicGeneralSetting[row["Name"].ToString()] = row["Value"].ToString();
		}
	}

	private void InitializeComponent()
	{
		settingTable = new DataTable("Setting");
		settingGrid = new RadGridView();
		((ISupportInitialize)settingGrid).BeginInit();
		SuspendLayout();
		settingTable.Columns.Add("Name");
		settingTable.Columns.Add("Value");
		settingGrid.Dock = DockStyle.Fill;
		settingGrid.Name = "settingGrid";
		ClientSize = new Size(600, 400);
		Controls.Add(settingGrid);
		Name = "OptionsForm";
		StartPosition = FormStartPosition.CenterParent;
		Text = "Settings";
		Load += OptionsForm_Load;
		FormClosing += OptionsForm_FormClosing;
		((ISupportInitialize)settingGrid).EndInit();
		ResumeLayout(false);
	}
}
