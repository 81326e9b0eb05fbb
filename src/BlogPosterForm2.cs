/*
 * Posts one article through many channel accounts and tracks the results, working from tables of a
 * shared DataSet taken from AppContext.Data. Every view is filtered on Dia by ProfileKey, and the
 * channel and link views are also filtered by the site or list chosen in the drop-downs.
 * StartPosting copies each ticked row's username and password into its BlogBase from
 * AllFunction.ListBlogClass and creates one MyThreadBlog per row. The public callbacks WriteLog,
 * AddLink, FinishBlog and Finish take a thread name and update the log, link table, row status and
 * progress bar; LoadData registers this form as AllFunction.frmLog. The integer ack column holds
 * each row's state and also indexes statusImages for its icon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using BaseClass;
using Telerik.WinControls;
using Telerik.WinControls.UI;

public sealed class BlogPosterForm2 : RadForm, MainForm
{
    /// <summary>
    /// Set to true by edits, selection changes and the posting callbacks, and reset to false at the
    /// end of LoadData, so the bindings created there do not count as edits.
    /// </summary>
    public bool Modified = false;

    /// <summary>
    /// Each view wraps one table of the shared DataSet; LoadData creates them and sets their
    /// RowFilter, and SiteChanged and BlogChanged later rewrite the filters of channelView and
    /// linkView.
    /// </summary>
    DataView blogView;
    DataView linkView;
    DataView settingView;
    DataView channelView;
    DataView siteView;

    /// <summary>
    /// Reset by StartPosting and raised by FinishBlog, which counts a row only while its ack still
    /// holds the value StartPosting wrote, so a second report for the same row is not counted
    /// again.
    /// </summary>
    int successCount = 0;
    int failCount = 0;
    /// <summary>
    /// CurrentUser is part of the settings filter and the window title, and it is the first part of
    /// the key used to find the settings row on closing.
    /// </summary>
    public string CurrentUser = string.Empty;
    /// <summary>
    /// ProfileKey is the Dia value that every view filter starts with, and it is written into the
    /// rows this form adds.
    /// </summary>
    public string ProfileKey = string.Empty;
    public string StatusText = string.Empty;
    /// <summary>
    /// When true, FormLoaded starts posting right after LoadData, with no click needed.
    /// </summary>
    public bool AutoStart = false;
    /// <summary>
    /// Shared by both grids: GridContextMenuOpening stores the grid that opened it in Tag, and
    /// OpenDetail and ViewLog cast Tag back to find their rows.
    /// </summary>
    RadDropDownMenu gridContextMenu = new RadDropDownMenu();

    public BlogPosterForm2()
    {
        // Both menu items are built once here, and their handlers read the target grid from the
        // menu's Tag at click time.
        InitializeComponent();
        RadMenuItem openItem = new RadMenuItem("Open");
        openItem.Click += OpenDetail;
        RadMenuItem viewItem = new RadMenuItem("View");
        viewItem.Click += ViewLog;
        gridContextMenu.Items.Add(openItem);
        gridContextMenu.Items.Add(viewItem);
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted RowFilter literal; for
    /// example O'Neil becomes O''Neil. Null is returned unchanged, and string concatenation then
    /// adds nothing for it.
    /// </summary>
    static string EscapeFilter(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }

    void OpenDetail(object sender, EventArgs e)
    {
        try
        {
            // Uses the fifth cell of the first selected row. Having no selection, a null cell or a
            // failed cast ends up in the empty catch, so the menu item then does nothing.
            RadGridView grid = (RadGridView)gridContextMenu.Tag;
            DetailForm detail = new DetailForm();
            detail.LogKey = grid.SelectedRows[0].Cells[4].Value.ToString();
            detail.ShowDialog();
        }
        catch
        {
        }
    }

    void ViewLog(object sender, EventArgs e)
    {
        try
        {
            // Joins the AllFunction.DicLog entries, keyed by the fifth cell, of every row whose
            // ack reads "3", with line breaks between them. For example, two such rows give
            // "logA", a line break, then "logB".
            RadGridView grid = (RadGridView)gridContextMenu.Tag;
            string text = string.Empty;
            foreach (GridViewRowInfo row in grid.Rows)
            {
                try
                {
                    // A row with no ack value or no log entry throws here, and the inner catch
                    // skips only that row.
                    if (row.Cells["ack"].Value.ToString() == "3")
                    {
                        if (text.Length > 0)
                            text = text +@"
" + (AllFunction.DicLog[row.Cells[4].Value.ToString()]);
                        else
                            text = AllFunction.DicLog[row.Cells[4].Value.ToString()];
                    }
                }
                catch
                {
                }
            }

            SearchForm searchForm = new SearchForm();
            searchForm.SearchText = text;
            searchForm.ShowDialog();
        }
        catch (System.Exception)
        {
        }
    }

    void SettingChanged(object sender, EventArgs e)
    {
        // Modified is set before the try, so it is set even when the lookup below fails.
        Modified = true;
        try
        {
            RadControl control = (RadControl)sender;
            // The control's Tag names the AllFunction.DicGeneralSetting key. In LoadData the
            // article text boxes are hooked to this handler, and their Tags are Article_Title and
            // Article_Content.
            AllFunction.DicGeneralSetting[control.Tag.ToString()] = control.Text;
        }
        catch
        {
        }
    }

    /// <summary>
    /// Ghi kết quả
    /// </summary>
    /// <param name="threadName">Tên Thread</param>
    /// <param name="results">Kết quả</param>
    /// <param name="o">Một Object dự phòng</param>
    public void WriteLog(string threadName, string results, object o)
    {
        try
        {
            // The first entry is written without a leading line break so the log never starts with
            // an empty line. Later entries are added with AppendText, each stamped with the time
            // of day down to milliseconds.
            if (logTextBox.Text.Length == 0)
            {
                logTextBox.Text = DateTime.Now.ToString("HH:mm:ss.fff") + ": " + results;
            }
            else
            {
                logTextBox.AppendText(System.Environment.NewLine + DateTime.Now.ToString("HH:mm:ss.fff") + ": " + results);
            }
        }
        catch
        {
        }
    }

    public void FinishBlog(string threadName, string title, string linklaravot, bool success, int sotin, object o)
    {
        try
        {
            //xử lý kết quả
            for (int idx = channelGrid.Rows.Count - 1; idx >= 0; idx--)
            {
                // Rows are scanned from the bottom, and the break below stops at the first row
                // whose Kênh equals the thread name; if no row matches, only the labels are
                // refreshed.
                if (channelGrid.Rows[idx].Cells["Kênh"].Value.ToString() == threadName)
                {
                    // The outcome is counted only while ack still holds the starting value
                    // StartPosting wrote; once it is overwritten below, a repeat report for the
                    // row is not counted.
                    if (channelGrid.Rows[idx].Cells["ack"].Value.ToString() == StringLookup.chu(-799222308))
                    {
                        if (success)
                            successCount++;
                        else
                            failCount++;
                    }

                    // Success stores ack 2 with image 2 and failure stores ack 1 with image 1, so
                    // the state and its icon index always match. PostErrorToggled and
                    // PasswordErrorToggled select rows by these two values.
                    if (success)
                    {
                        channelGrid.Rows[idx].Cells["Icon"].Value = statusImages.Images[2];
                        channelGrid.Rows[idx].Cells["ack"].Value = 2;
                    }
                    else
                    {
                        channelGrid.Rows[idx].Cells["Icon"].Value = statusImages.Images[1];
                        channelGrid.Rows[idx].Cells["ack"].Value = 1;
                    }

                    break;
                }
            }

            successLabel.Text = successCount.ToString();
            failLabel.Text = failCount.ToString();
        }
        catch
        {
        }
        // Set after the try, so it runs even when the row update above throws.
        Modified = true;
    }

    /// <summary>
    /// Thêm Link Laravot
    /// </summary>
    public void AddLink(string laravotLink, object o)
    {
        try
        {
            // Without a chosen list there is no Name for the new link row, so nothing is added.
            if (blogDropDown.SelectedValue == null)
                return;

            // The id starts one above the number of rows visible in linkView. An Add refused for
            // a duplicate key moves to the next id, because Table5's key (Name, id, Dia) rejects an
            // id already in use; any other failure leaves the loop and the link is not added. For
            // example, if 3 rows are visible and id 4 already exists in a hidden row, the row is
            // stored as 5.
            int count = linkView.ToTable().Rows.Count;
            while (true)
            {
                count++;
                try
                {
                    // The object array fills Table5's columns by position, in the order the data
                    // file gives them: Name, id, Lập, Link, Dia.
                    dataSet.Tables["Table5"].Rows.Add(new object[] { 
                        blogDropDown.SelectedValue.ToString(), count, DateTime.Now, laravotLink, ProfileKey
                    });
                    break;
                }
                catch (ConstraintException)
                {

                }
            }
            Modified = true;
        }
        catch
        {
        }
    }

    /// <summary>
    /// Khi End Task
    /// </summary>
    /// <param name="threadName"></param>
    public void Finish(string threadName)
    {
        try
        {
            // The index advances once per entry until the one with this threadName is found. The
            // check below skips the removal when the list is empty and the index stays -1, and
            // when no entry has this threadName.
            int idMyThread = -1;
            foreach (MyThreadBlog item in AllFunction.ListMyThread)
            {
                idMyThread++;
                if (item.threadName == threadName)
                {
                    break;
                }
            }

            if (idMyThread > -1 && idMyThread < AllFunction.ListMyThread.Count && AllFunction.ListMyThread[idMyThread].threadName == threadName)
            {
                AllFunction.ListMyThread.RemoveAt(idMyThread);
            }

            // The percentage uses integer division: after 3 of 8 threads it shows 3*100/8 = 37%.
            progressBar.Value1 = progressBar.Value1 + 1;
            progressBar.Text = (progressBar.Value1 * 100 / progressBar.Maximum).ToString() + "%";
            StatusText = "0";
            // The last finish of a run that has AllFunction.listDiagram entries drops the first
            // entry, rebuilds SocialArticleLink from the link grid as lines of text, and closes
            // the form. Otherwise the form stays open.
            if (progressBar.Value1 == progressBar.Maximum && AllFunction.listDiagram.Count > 0)
            {
                AllFunction.listDiagram.RemoveAt(0);
                AllFunction.SocialArticleLink = string.Empty;
                foreach (GridViewRowInfo item in linkGrid.Rows)
                {
                    if (AllFunction.SocialArticleLink.Length == 0)
                        AllFunction.SocialArticleLink = item.Cells["Link"].Value.ToString();
                    else
                        AllFunction.SocialArticleLink = AllFunction.SocialArticleLink + System.Environment.NewLine + item.Cells["Link"].Value.ToString();
                }

                Close();
            }
        }
        catch
        {
        }
    }

    public void FinishEmail(string threadName, string email,  object o)
    {

    }

    public void FinishRSS(string threadName, object o)
    {

    }

    private void LoadData()
    {
        // Registers this form as AllFunction.frmLog before any binding is set up.
        AllFunction.frmLog = this;

        // Replaces the designer-built DataSet with the shared one, so every view and every added
        // row below uses the shared tables.
        dataSet = AppContext.Data;

        #region Load Dữ Liệu
        //Dữ liệu Setting Site
        siteView = new DataView(dataSet.Tables["Table3"]);
        siteView.RowFilter = "Dia='" + EscapeFilter(ProfileKey) + "'";

        //Dữ liệu Blog
        blogView = new DataView(dataSet.Tables["Table4"]);
        blogView.RowFilter = "Dia='" + EscapeFilter(ProfileKey) + "'";

        settingView = new DataView(dataSet.Tables["Table2"]);
        // The settings filter joins ProfileKey, a looked-up text fragment and CurrentUser, with
        // both values escaped.
        settingView.RowFilter = "Dia='" + EscapeFilter(ProfileKey) + StringLookup.chu(-799227809) + EscapeFilter(CurrentUser) + "'";

        //Dữ liệu Site
        siteDropDown.DisplayMember = "Name";
        siteDropDown.ValueMember = "Name";
        siteDropDown.DataSource = siteView;
        // A two-way binding with OnPropertyChanged, so picking a site writes it into the settings
        // row at once, and the stored Site selects it on load.
        siteDropDown.DataBindings.Add("SelectedValue", settingView, "Site", true, DataSourceUpdateMode.OnPropertyChanged);

        //Dữ liệu Blog
        blogDropDown.DisplayMember = "Name";
        blogDropDown.ValueMember = "Name";
        blogDropDown.DataSource = blogView;
        blogDropDown.DataBindings.Add("SelectedValue", settingView, "Blog", true, DataSourceUpdateMode.OnPropertyChanged);

        // The channel filter depends on the site selected at this moment, which the binding above
        // has just restored.
        channelView = new DataView(dataSet.Tables["Table6"]);
        if (siteDropDown.SelectedValue != null && siteDropDown.SelectedValue.ToString().Length > 0)
        {
            channelView.RowFilter = "Dia='" + EscapeFilter(ProfileKey) + StringLookup.chu(-799227809) + EscapeFilter(siteDropDown.SelectedValue.ToString()) + "'";
        }
        else
        {
            channelView.RowFilter = "Dia='" + EscapeFilter(ProfileKey) + "'";
        }

        selectedCountLabel.DataBindings.Add("Text", settingView, "tongtin", true, DataSourceUpdateMode.OnPropertyChanged);

        // Each tagged check box in the group box is bound to the settings column named by its Tag
        // (OK, Chon, Err or OKrav), so its state is kept per user and profile.
        foreach (Control item in controlGroupBox.Controls)
        {
            if (item.GetType() == typeof(RadCheckBox))
            {
                RadCheckBox checkBox = (RadCheckBox)item;
                if (checkBox.Tag != null)
                    checkBox.DataBindings.Add("IsChecked", settingView, checkBox.Tag.ToString() , true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        linkView = new DataView(dataSet.Tables["Table5"]);
        if (blogDropDown.SelectedValue != null && blogDropDown.SelectedValue.ToString().Length > 0)
        {
            linkView.RowFilter = "Dia='" + EscapeFilter(ProfileKey) + StringLookup.chu(-799227809) + EscapeFilter(blogDropDown.SelectedValue.ToString()) + "'";
        }
        else
        {
            linkView.RowFilter = "Dia='" + EscapeFilter(ProfileKey) + "'";
        }
        linkGrid.DataSource = linkView;

        //Ẩn cột
        linkGrid.Columns["Name"].IsVisible = false;
        linkGrid.Columns["Dia"].IsVisible = false;
        linkGrid.Columns["id"].IsVisible = false;

        //Đổi tên cột
        linkGrid.Columns["Lập"].Width = 130;
        linkGrid.Columns["Lập"].HeaderText = "Thời Gian";
        linkGrid.Columns["Lập"].ReadOnly = true;

        linkGrid.Columns["Link"].Width = 815;
        linkGrid.Columns["Link"].HeaderText = "Link";
        linkGrid.Columns["Link"].ReadOnly = true;
        #endregion

        //Group
        channelGrid.GroupDescriptors.Add(StringLookup.chu(-799225100), ListSortDirection.Ascending);

        //Dữ liệu
        channelGrid.DataSource = channelView;
        // Every bound column is hidden and made read-only first; the lines below show only the
        // columns the user needs and make Chọn, username and password editable.
        for (int i = 0; i < channelGrid.Columns.Count; i++)
        {
            channelGrid.Columns[i].IsVisible = false;
            channelGrid.Columns[i].ReadOnly = true;
        }

        channelGrid.Columns.Move(channelGrid.Columns.Count - 1, 1);

        // Adds an unbound image column, named Icon, that SyncChannels, StartPosting and FinishBlog
        // fill from statusImages by the row's ack value.
        GridViewImageColumn image = new GridViewImageColumn("Icon", string.Empty);
        image.HeaderText = "ack";

        channelGrid.Columns.Add(image);
        channelGrid.Columns.Move(channelGrid.Columns.Count - 1, 2);

        channelGrid.Columns["Chọn"].HeaderText = "";
        channelGrid.Columns["Chọn"].IsVisible = true;
        channelGrid.Columns["Chọn"].ReadOnly = false;

        channelGrid.Columns["Icon"].Width = 60;

        channelGrid.Columns["Kênh"].Width = 270;
        channelGrid.Columns["Kênh"].HeaderText = "Kênh / Link";
        channelGrid.Columns["Kênh"].IsVisible = true;

        //username
        channelGrid.Columns["username"].Width = 205;
        channelGrid.Columns["UpdateStatus"].IsVisible = false;
        channelGrid.Columns["UpdateStatus"].Width = 190;

        channelGrid.Columns["username"].HeaderText = "username";
        channelGrid.Columns["username"].IsVisible = true;

        channelGrid.Columns["password"].Width = 175;
        channelGrid.Columns["password"].HeaderText = "password";
        channelGrid.Columns["password"].IsVisible = true;
        channelGrid.Columns["username"].ReadOnly = false;
        channelGrid.Columns["password"].ReadOnly = false;


        channelGrid.AutoExpandGroups = true;
        channelGrid.ShowGroupPanel = false;


        this.Text = "Your Project: " + CurrentUser;

        foreach (Control item in articlePage.Controls)
        {
            if (item.GetType() == typeof(RadTextBox))
            {
                RadTextBox textBox = (RadTextBox)item;
                if (textBox.Tag != null)
                {
                    // The handler is attached before the binding is added, so the value loaded
                    // through the binding also passes through SettingChanged.
                    textBox.TextChanged += SettingChanged;
                    textBox.DataBindings.Add("Text", settingView, textBox.Tag.ToString(), true, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }

        // Clears the edits flagged while the bindings and handlers were set up.
        Modified = false;
        pageView.SelectedPage = articlePage;
        pageView.SelectedPage = channelPage;

        // Brings the grid in line with the channel classes before counting the ticked rows for the
        // label.
        SyncChannels();
        int selectedCount = 0;
        foreach (GridViewRowInfo item in channelGrid.Rows)
        {
            try
            {
                if ((bool)item.Cells["Chọn"].Value)
                {
                    selectedCount++;
                }
            }
            catch
            {
            }
        }

        selectedCountLabel.Text = selectedCount.ToString();
    }

    private void SyncChannels()
    {
        try
        {
            // Does nothing until a site is chosen, because new channel rows need that site.
            if (siteDropDown.SelectedValue != null && siteDropDown.SelectedValue.ToString().Length != 0)
            {
                channelGrid.BeginUpdate();
                // Starts with every key in AllFunction.ListBlogClass and removes each key that
                // already has a grid row, which leaves the keys that need new rows. Duplicate Add
                // calls are caught and ignored.
                Dictionary<string, string> missing = new Dictionary<string, string>();
                foreach (string key in AllFunction.ListBlogClass.Keys)
                {
                    try
                    {
                        missing.Add(key, StringLookup.chu(-799226176));
                    }
                    catch
                    {
                    }
                }

                // Grid rows whose Kênh matches no channel class are collected and removed
                // afterwards, because the Rows collection cannot change while it is being
                // enumerated.
                List<GridViewRowInfo> removed = new List<GridViewRowInfo>();
                foreach (GridViewRowInfo item in channelGrid.Rows)
                {
                    if (missing.ContainsKey(item.Cells["Kênh"].Value.ToString()))
                        missing.Remove(item.Cells["Kênh"].Value.ToString());
                    else
                        removed.Add(item);
                }

                foreach (GridViewRowInfo item in removed)
                {
                    try
                    {
                        channelGrid.Rows.Remove(item);
                    }
                    catch
                    {
                    }
                }

                // New ids continue from the row count after removal. For example, with classes A,
                // B and C and grid rows B and X, X is removed and A and C are added with ids 2 and
                // 3.
                int id = channelGrid.Rows.Count;
                string site = siteDropDown.SelectedValue.ToString();
                foreach (string key in missing.Keys)
                {
                    id++;
                    // The values fill Table6's columns by position.
                    dataSet.Tables["Table6"].Rows.Add(new object[] {
                        false, id, key, string.Empty, missing[key], string.Empty, string.Empty, site, ProfileKey, 0, 0
                    });
                }

                foreach (GridViewRowInfo item in channelGrid.Rows)
                {
                    try
                    {
                        // The icon comes from the row's ack, used as an index into statusImages; a
                        // row whose ack cannot be converted keeps its icon.
                        item.Cells["Icon"].Value = statusImages.Images[Convert.ToInt32(item.Cells["ack"].Value)];
                    }
                    catch
                    {
                    }
                }

                channelGrid.Columns["Kênh"].Sort(RadSortOrder.Ascending, false);
            }
        }
        catch
        {
        }
        finally
        {
            channelGrid.EndUpdate();
        }
    }

    void SiteChanged(object sender, EventArgs e)
    {
        Modified = true;
        // SelectedValueChanged fires while LoadData binds siteDropDown, which happens before
        // channelView is created, so a null view means loading is not finished yet.
        if (channelView != null)
        {
            if (siteDropDown.SelectedValue != null && siteDropDown.SelectedValue.ToString().Length > 0)
            {
                channelView.RowFilter = "Dia='" + EscapeFilter(ProfileKey) + StringLookup.chu(-799227809) + EscapeFilter(siteDropDown.SelectedValue.ToString()) + "'";
            }
            else
            {
                // With no site chosen, the filter ends in a different looked-up fragment from the
                // one used when a site is chosen.
                channelView.RowFilter = "Dia='" + EscapeFilter(ProfileKey) + StringLookup.chu(-799218200);
            }
            SyncChannels();
        }
    }

    void SelectAllToggled(object sender, StateChangedEventArgs e)
    {
        // Ticks or unticks every row to match the box and counts the ticked rows; rows whose cells
        // fail are skipped and not counted.
        int selectedCount = 0;
        channelGrid.BeginUpdate();

        foreach (GridViewRowInfo item in channelGrid.Rows)
        {
            try
            {
                item.Cells["Chọn"].Value = selectAllCheckBox.Checked;

                if ((bool)item.Cells["Chọn"].Value)
                {
                    selectedCount++;
                }
            }
            catch
            {
            }
        }
        selectedCountLabel.Text = selectedCount.ToString();
        channelGrid.EndUpdate();
    }

    void NotDoneToggled(object sender, StateChangedEventArgs e)
    {
        int selectedCount = 0;
        channelGrid.BeginUpdate();

        // Only rows still in state 0 follow the box, but the count covers all ticked rows. A row
        // whose ack is not a boxed int fails the cast and is left out of the count too.
        foreach (GridViewRowInfo item in channelGrid.Rows)
        {
            try
            {
                if ((int)item.Cells["ack"].Value == 0)
                {
                    item.Cells["Chọn"].Value = ((RadCheckBox)sender).Checked;
                }

                if ((bool)item.Cells["Chọn"].Value)
                {
                    selectedCount++;
                }
            }
            catch
            {
            }
        }
        selectedCountLabel.Text = selectedCount.ToString();
        channelGrid.EndUpdate();
    }

    void PostErrorToggled(object sender, StateChangedEventArgs e)
    {
        int selectedCount = 0;
        channelGrid.BeginUpdate();

        foreach (GridViewRowInfo item in channelGrid.Rows)
        {
            try
            {
                // Same as NotDoneToggled, but for rows FinishBlog left in state 1.
                if ((int)item.Cells["ack"].Value == 1)
                {
                    item.Cells["Chọn"].Value = ((RadCheckBox)sender).Checked;
                }

                if ((bool)item.Cells["Chọn"].Value)
                {
                    selectedCount++;
                }
            }
            catch
            {
            }
        }
        selectedCountLabel.Text = selectedCount.ToString();
        channelGrid.EndUpdate();
    }

    //Select Colum lỗi(password)
    void PasswordErrorToggled(object sender, StateChangedEventArgs e)
    {
        int selectedCount = 0;
        channelGrid.BeginUpdate();

        foreach (GridViewRowInfo item in channelGrid.Rows)
        {
            try
            {
                // Same as NotDoneToggled, but for rows in state 2, the state FinishBlog stores on
                // success.
                if ((int)item.Cells["ack"].Value == 2)
                {
                    item.Cells["Chọn"].Value = ((RadCheckBox)sender).Checked;
                }

                if ((bool)item.Cells["Chọn"].Value)
                {
                    selectedCount++;
                }
            }
            catch
            {
            }
        }
        selectedCountLabel.Text = selectedCount.ToString();
        channelGrid.EndUpdate();
    }

    private void OptionsClicked(object sender, EventArgs e)
    {
        OptionsForm optionsForm = new OptionsForm();
        optionsForm.ShowDialog();
    }

    void StopClicked(object sender, EventArgs e)
    {
        KillWorkerProcesses();
    }

    public void KillWorkerProcesses()
    {
        try
        {
            // Empties the shared thread list, then ends every process on the machine named
            // WatiN_Firefox; a process that cannot be killed is skipped.
            BaseClass.AllFunction.ListMyThread.Clear();
            foreach (Process process in Process.GetProcessesByName("WatiN_Firefox"))
            {
                try
                {
                    process.Kill();
                }
                catch
                {
                }
            }
        }
        catch
        {

        }
    }

    void StartPosting(object sender, EventArgs e)
    {
        try
        {
            // Posting needs both a site and a list. A message is shown and posting stops if either
            // is missing.
            if (siteDropDown.SelectedValue == null || siteDropDown.SelectedValue.ToString().Length == 0)
            {
                RadMessageBox.Show("Bạn Chưa Chọn Site", "Lỗi", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                return;
            }
        }
        catch
        {
        }
        try
        {
            if (blogDropDown.SelectedValue == null || blogDropDown.SelectedValue.ToString().Length == 0)
            {
                RadMessageBox.Show("Bạn Chưa Chọn Blog", "Lỗi", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                return;
            }
        }
        catch
        {
        }

        Modified = true;
        // threadCount counts the threads started in this run and becomes the progress bar's
        // Maximum, which Finish compares against.
        int threadCount = 0; successCount = 0; failCount = 0;
        progressBar.Text = "Running...";
        // Commits a checkbox edit still in progress, so a tick the user just made is read by the
        // loop below.
        channelGrid.EndEdit();

        BaseClass.AllFunction.ListMyThread.Clear();

        channelGrid.BeginUpdate();

        for (int i = 0; i < channelGrid.Rows.Count; i++)
        {
            // A null Chọn counts as unticked. A ticked row with an empty username is unticked and
            // skipped.
            if (channelGrid.Rows[i].Cells["Chọn"].Value != null && (bool)(channelGrid.Rows[i].Cells["Chọn"].Value))
            {
                if (channelGrid.Rows[i].Cells["username"].Value.ToString().Length > 0)
                {
                    // The row is marked with the starting state, and its icon is set by parsing
                    // that state back into an image index.
                    channelGrid.Rows[i].Cells["ack"].Value = StringLookup.chu(-799222308);
                    channelGrid.Rows[i].Cells["Icon"].Value = statusImages.Images[int.Parse(channelGrid.Rows[i].Cells["ack"].Value.ToString())];
                    // The channel class is found by the row's Kênh text, and the row's credentials
                    // are copied into it before its thread is created.
                    BaseClass.BlogBase basegen = BaseClass.AllFunction.ListBlogClass[channelGrid.Rows[i].Cells["Kênh"].Value.ToString()];
                    if (basegen != null)
                    {
                        basegen.UserName = channelGrid.Rows[i].Cells["username"].Value.ToString();
                        basegen.Password = channelGrid.Rows[i].Cells["password"].Value.ToString();

                        // The MyThreadBlog object is not kept here; threadCount counts the threads so
                        // the progress bar knows how many Finish calls to expect.
                        new MyThreadBlog(BaseClass.Action.poss, basegen, basegen.GetName(), "Đăng tin " + basegen.GetName());
                        threadCount++;
                    }
                }
                else
                {
                    channelGrid.Rows[i].Cells["Chọn"].Value = false;
                }
            }
        }

        channelGrid.EndUpdate();

        try
        {
            progressBar.Maximum = threadCount;
            progressBar.Value1 = 0;
        }
        catch
        {

        }

        // With no AllFunction.listDiagram entries, the link text is built here, at the start.
        // Otherwise Finish builds it once the run completes.
        if (BaseClass.AllFunction.listDiagram.Count == 0)
        {
            AllFunction.SocialArticleLink = string.Empty;
            foreach (GridViewRowInfo item in linkGrid.Rows)
            {
                if (AllFunction.SocialArticleLink.Length == 0)
                    AllFunction.SocialArticleLink = item.Cells["Link"].Value.ToString();
                else
                    AllFunction.SocialArticleLink = AllFunction.SocialArticleLink + System.Environment.NewLine + item.Cells["Link"].Value.ToString();
            }
        }
         BaseClass.AllFunction.SaveLoginInfo();
         BaseClass.AllFunction.SaveDllAction();

        // The label then shows how many threads were started, not how many rows are ticked.
        selectedCountLabel.Text = threadCount.ToString();
    }

    void FormLoaded(object sender, EventArgs e)
    {
        LoadData();
        // StartPosting needs the views and bindings that LoadData creates, so it must run after
        // LoadData.
        if(AutoStart)
        StartPosting(null, null);
    }

    void ClearLogClicked(object sender, EventArgs e)
    {
        logTextBox.Text = string.Empty;
    }

    void FormClosedHandler(object sender, FormClosedEventArgs e)
    {
        // Removes the drop-down bindings once the form is closed, so later changes to their
        // selection no longer reach settingView.
        blogDropDown.DataBindings.Clear();
        siteDropDown.DataBindings.Clear();
    }

    private void ArticlePagePaint(object sender, PaintEventArgs e)
    {    
    }

    void BlogChanged(object sender, EventArgs e)
    {
        Modified = true;
        // Null while LoadData runs, for the same reason as in SiteChanged. Changing the list only
        // refilters the link grid and leaves the channel rows as they are.
        if (linkView != null)
        {
            if (blogDropDown.SelectedValue != null && blogDropDown.SelectedValue.ToString().Length > 0)
            {
                linkView.RowFilter = "Dia='" + EscapeFilter(ProfileKey) + StringLookup.chu(-799227809) + EscapeFilter(blogDropDown.SelectedValue.ToString()) + "'";
            }
            else
            {
                linkView.RowFilter = "Dia='" + EscapeFilter(ProfileKey) + "'";
            }
        }
    }

    void GridContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
    {
        // Swaps the grid's default menu for the shared one and records which grid opened it.
        e.ContextMenu = gridContextMenu;
        gridContextMenu.Tag = sender;
    }

    void FormClosingHandler(object sender, FormClosingEventArgs e)
    {
        //Lưu lại setting
        try
        {
            // Finds the settings row by Table2's primary key (Name, Dia), filled with CurrentUser
            // and ProfileKey. If no row matches, the null row throws and the catch skips the save.
            DataRow dataRow = settingView.Table.Rows.Find(new object[] { CurrentUser, ProfileKey });
            dataRow["Site"] = siteDropDown.SelectedValue;
            dataRow["Blog"] = blogDropDown.SelectedValue;
        }
        catch
        {
        }


        // Commits any pending checkbox edit, then recounts the ticked rows for the label.
        channelGrid.EndEdit(); int selectedCount = 0;

        foreach (GridViewRowInfo item in channelGrid.Rows)
        {
            try
            {
                if ((bool)item.Cells["Chọn"].Value)
                {
                    selectedCount++;
                }
            }
            catch
            {
            }
        }

        selectedCountLabel.Text = selectedCount.ToString();
    }

    void ChannelGridCellEditorInitialized(object sender, GridViewCellEventArgs e)
    {
        // Each time the Chọn editor starts, its ValueChanged is hooked so the count updates as
        // soon as a box is clicked, without waiting for the cell to lose focus.
        if (e.Column.Name == "Chọn")
        {
            // Unhooked first, so an editor that is used again does not get the handler twice.
            ((RadCheckBoxEditor)(channelGrid.ActiveEditor)).ValueChanged -= CheckEditorValueChanged;
            ((RadCheckBoxEditor)(channelGrid.ActiveEditor)).ValueChanged += CheckEditorValueChanged;
        }
    }

    void CheckEditorValueChanged(object sender, EventArgs e)
    {
        // Commits the edit first, because the cell keeps its old value until the edit ends and the
        // count would otherwise lag one click behind.
        channelGrid.EndEdit();
        UpdateSelectedCount();
    }

    void UpdateSelectedCount()
    {
        int selectedCount = 0;
        foreach (GridViewRowInfo item in channelGrid.Rows)
        {
            try
            {
                if ((bool)item.Cells["Chọn"].Value)
                {
                    selectedCount++;
                }
            }
            catch
            {
            }
        }
        selectedCountLabel.Text = selectedCount.ToString();
    }

    void DiagramClicked(object sender, EventArgs e)
    {
        BrowserForm frmDiagram = new BrowserForm();
        string path = System.IO.Path.Combine(Application.StartupPath, StringLookup.chu(-799226520));
        StreamWriter strw = null;
        SocialBase social = new SocialBase();

        // Loads the shared article fields from the article page and the link grid; content is the
        // title, a line break, then the body.
        AllFunction.SocialArticleTitle = StringLookup.chu(-799226176);
        AllFunction.SocialArticleContent = titleTextBox.Text + @"
" + contentTextBox.Text;
        string links = string.Empty;
        foreach (GridViewRowInfo item in linkGrid.Rows)
        {
            if (links.Length > 0)
                links = links + System.Environment.NewLine + item.Cells["Link"].Value.ToString();
            else
                links = item.Cells["Link"].Value.ToString();
        }
        AllFunction.SocialArticleLink = links;
        new ArticleBase();

        // Reads title and content from the SocialBase made above, and builds the page from
        // looked-up fragments around the title, which appears twice, and the content, with each
        // line break turned into <br />.
        string articleContent = social.ArticleContent;
        string articleTitle = social.ArticleTitle;
        string htmlCode = StringLookup.chu(-799222079) + articleTitle + StringLookup.chu(-799222051) + articleTitle + StringLookup.chu(-799218101) + articleContent.Replace(System.Environment.NewLine, "<br />") + StringLookup.chu(-799221931);

        try
        {
            // Overwrites the file under the startup folder. A write failure is ignored, and the
            // browser form still opens below.
            strw = new StreamWriter(path, false);
            strw.Write(htmlCode);
        }
        catch
        {
        }
        finally
        {
            if (strw != null)
                strw.Close();
        }

        frmDiagram.ShowDialog();
    }

    void LinkGridContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
    {
        // Cancelling the event means the link grid shows no context menu.
        e.Cancel = true;
    }

    void ChannelGridCellDoubleClick(object sender, GridViewCellEventArgs e)
    {
        // Only a double click on the Kênh column opens the editor.
        if (e.Column.Name != "Kênh")
        {
            return;
        }

        if (channelGrid.SelectedRows.Count > 0)
        {
            FilterForm frmFilter = new FilterForm();
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(menuImages.Images[1]);
            frmFilter.Icon = System.Drawing.Icon.FromHandle(bmp.GetHicon());
            frmFilter.Group = channelGrid.SelectedRows[0].Cells[StringLookup.chu(-799225100)].Value.ToString();
            frmFilter.ItemName = channelGrid.SelectedRows[0].Cells["Kênh"].Value.ToString();
            frmFilter.UserName = channelGrid.SelectedRows[0].Cells["username"].Value.ToString();
            frmFilter.Password = channelGrid.SelectedRows[0].Cells["password"].Value.ToString();
            frmFilter.Note = channelGrid.SelectedRows[0].Cells["UpdateStatus"].Value.ToString();
            frmFilter.Text = "Chỉnh sửa kênh " + channelGrid.SelectedRows[0].Cells["Kênh"].Value.ToString();
            frmFilter.ShowDialog();
            // An empty channel name after the dialog closes means nothing is written back.
            if (frmFilter.ItemName.Length == 0)
                return;
            // Channel name and username are compared without case and password and status exactly,
            // so changing only the letter case of a username or name does not count as a change.
            if (frmFilter.UserName.ToLower() != channelGrid.SelectedRows[0].Cells["username"].Value.ToString().ToLower() || frmFilter.ItemName.ToLower() != channelGrid.SelectedRows[0].Cells["Kênh"].Value.ToString().ToLower() || frmFilter.Password != channelGrid.SelectedRows[0].Cells["password"].Value.ToString() || frmFilter.Note != channelGrid.SelectedRows[0].Cells["UpdateStatus"].Value.ToString())
            {
                channelGrid.BeginEdit();
                channelGrid.SelectedRows[0].Cells["Kênh"].Value = frmFilter.ItemName;
                channelGrid.SelectedRows[0].Cells["username"].Value = frmFilter.UserName;
                channelGrid.SelectedRows[0].Cells["password"].Value = frmFilter.Password;
                channelGrid.SelectedRows[0].Cells["UpdateStatus"].Value = frmFilter.Note;
                channelGrid.EndEdit();
                Modified = true;
            }
        }
    }

    void ExportClicked(object sender, EventArgs e)
    {
        //laravot
        if (linkView.ToTable().Rows.Count > 0)
        {
            saveFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // An error from ExportLinks is shown in place of the done message.
                try
                {
                    ExportLinks(saveFileDialog.FileName);
                }
                catch (Exception ex)
                {
                    RadMessageBox.Show(ex.Message, "Export", MessageBoxButtons.OK, RadMessageIcon.Error);
                    return;
                }
                RadMessageBox.Show("Đã export xong.", "Export", MessageBoxButtons.OK, RadMessageIcon.Info);
            }
        }
        else
        {
            RadMessageBox.Show("Không có ariticle để export.", "Export", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
        }
    }

    void ExportLinks(string name)
    {
        StreamWriter strw = null;
        try
        {
            // Takes a copy of the filtered view, so only the chosen list's links are written, one
            // Link value per line, over any existing file.
            DataTable dt = linkView.ToTable();

            strw = new StreamWriter(name, false);
            foreach (DataRow item in dt.Rows)
            {
                strw.WriteLine(item["Link"]);
            }
        }
        finally
        {
            if (strw != null)
                strw.Close();
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Releases the components container, which holds both image lists, before the base form is
        // disposed.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;
    Telerik.WinControls.UI.RadMenuItem startMenuItem;
    /// <summary>
    /// The image index equals a row's ack state, so status codes and icons must stay in the same
    /// order.
    /// </summary>
    System.Windows.Forms.ImageList statusImages;
    System.Windows.Forms.OpenFileDialog openFileDialog;
    Telerik.WinControls.UI.RadTextBox logTextBox;
    Telerik.WinControls.UI.RadButton clearLogButton;
    Telerik.WinControls.UI.RadLabel channelLabel;
    Telerik.WinControls.UI.RadGridView channelGrid;
    Telerik.WinControls.UI.RadPageViewPage articlePage;
    Telerik.WinControls.UI.RadLabel selectedCountLabel;
    Telerik.WinControls.UI.RadPageViewPage resultPage;
    Telerik.WinControls.UI.RadGroupBox controlGroupBox;
    Telerik.WinControls.UI.RadCheckBox passwordErrorCheckBox;
    Telerik.WinControls.UI.RadCheckBox notDoneCheckBox;
    Telerik.WinControls.UI.RadCheckBox postErrorCheckBox;
    Telerik.WinControls.UI.RadCheckBox selectAllCheckBox;
    Telerik.WinControls.UI.RadMenuButtonItem spareMenuButton;
    Telerik.WinControls.UI.RadMenuItem exportMenuItem;
    Telerik.WinControls.UI.RadMenuItem optionsMenuItem;
    System.Windows.Forms.ImageList menuImages;
    Telerik.WinControls.UI.RadPageViewPage channelPage;
    Telerik.WinControls.UI.RadPageView pageView;
    Telerik.WinControls.UI.RadMenuItem stopMenuItem;
    /// <summary>
    /// Built with its full schema by InitializeComponent, then replaced by the shared DataSet in
    /// LoadData.
    /// </summary>
    System.Data.DataSet dataSet;
    System.Data.DataTable table1;
    System.Data.DataColumn table1Dia;
    System.Data.DataTable table2;
    System.Data.DataColumn table2Name;
    System.Data.DataColumn table2SiteOwner;
    System.Data.DataColumn table2Created;
    System.Data.DataColumn table2Updated;
    System.Data.DataColumn table2Dia;
    System.Data.DataColumn table2Delay;
    System.Data.DataColumn table2MaxPosts;
    System.Data.DataColumn table2Deleting;
    System.Data.DataColumn table2Password;
    System.Data.DataColumn table2FullName;
    System.Data.DataColumn table2Email;
    System.Data.DataColumn table2Pass;
    System.Data.DataColumn table2Eorom;
    System.Data.DataColumn table2Adt;
    System.Data.DataColumn table2Site;
    System.Data.DataColumn table2Pic;
    System.Data.DataColumn table2Blog;
    System.Data.DataColumn table2LinkCount;
    System.Data.DataColumn table2Header;
    System.Data.DataColumn table2Content;
    System.Data.DataColumn table2Google;
    System.Data.DataColumn table2CrTitle;
    System.Data.DataColumn table2CrDescription;
    System.Data.DataColumn table2UserAgent;
    System.Data.DataColumn table2ArticleTitle;
    System.Data.DataColumn table2ArticleContent;
    System.Data.DataTable table3;
    System.Data.DataColumn table3Name;
    System.Data.DataColumn table3SiteOwner;
    System.Data.DataColumn table3Created;
    System.Data.DataColumn table3Updated;
    System.Data.DataColumn table3Dia;
    System.Data.DataTable table4;
    System.Data.DataColumn table4Name;
    System.Data.DataColumn table4SiteOwner;
    System.Data.DataColumn table4Created;
    System.Data.DataColumn table4Updated;
    System.Data.DataColumn table4Dia;
    System.Data.DataTable table5;
    System.Data.DataColumn table5Name;
    System.Data.DataColumn table5Id;
    System.Data.DataColumn table5Time;
    System.Data.DataColumn table5Link;
    System.Data.DataColumn table5Error;
    System.Data.DataColumn table5Dia;
    System.Data.DataTable table6;
    System.Data.DataColumn table6Id;
    System.Data.DataColumn table6Channel;
    System.Data.DataColumn table6UpdateStatus;
    System.Data.DataColumn table6Group;
    System.Data.DataColumn table6UserName;
    System.Data.DataColumn table6Password;
    System.Data.DataColumn table6Name;
    System.Data.DataColumn table6Dia;
    System.Data.DataColumn table6Money;
    System.Data.DataColumn table6State;
    System.Data.DataTable table7;
    System.Data.DataColumn table7Dia;
    System.Data.DataColumn table7Text;
    Telerik.WinControls.UI.RadProgressBar progressBar;
    Telerik.WinControls.UI.RadLabel successLabel;
    Telerik.WinControls.UI.RadLabel failLabel;
    Telerik.WinControls.UI.RadLabel passwordErrorLabel;
    Telerik.WinControls.UI.RadLabel totalLinkLabel;
    Telerik.WinControls.UI.RadLabel contentLabel;
    Telerik.WinControls.UI.RadTextBox contentTextBox;
    Telerik.WinControls.UI.RadLabel titleLabel;
    Telerik.WinControls.UI.RadTextBox titleTextBox;
    Telerik.WinControls.UI.RadPageViewPage linkPage;
    Telerik.WinControls.UI.RadGridView linkGrid;
    Telerik.WinControls.UI.RadDropDownList siteDropDown;
    Telerik.WinControls.UI.RadMenu topMenu;
    Telerik.WinControls.UI.RadDropDownList blogDropDown;
    Telerik.WinControls.UI.RadLabel listLabel;
    Telerik.WinControls.UI.RadButton diagramButton;
    Telerik.WinControls.UI.RadLabel listTitleLabel;
    System.Windows.Forms.SaveFileDialog saveFileDialog;

    /// <summary>
    /// Creates the controls, a seven-table DataSet with composite keys and Dia-based relations that
    /// cascade updates and deletes, and wires the menu, grid, checkbox and form events to the
    /// handlers above.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BlogPosterForm2));

        this.startMenuItem = new Telerik.WinControls.UI.RadMenuItem();
        this.statusImages = new System.Windows.Forms.ImageList(this.components);
        this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
        this.logTextBox = new Telerik.WinControls.UI.RadTextBox();
        this.clearLogButton = new Telerik.WinControls.UI.RadButton();
        this.channelLabel = new Telerik.WinControls.UI.RadLabel();
        this.channelGrid = new Telerik.WinControls.UI.RadGridView();
        this.articlePage = new Telerik.WinControls.UI.RadPageViewPage();
        this.diagramButton = new Telerik.WinControls.UI.RadButton();
        this.contentLabel = new Telerik.WinControls.UI.RadLabel();
        this.contentTextBox = new Telerik.WinControls.UI.RadTextBox();
        this.titleLabel = new Telerik.WinControls.UI.RadLabel();
        this.titleTextBox = new Telerik.WinControls.UI.RadTextBox();
        this.selectedCountLabel = new Telerik.WinControls.UI.RadLabel();
        this.resultPage = new Telerik.WinControls.UI.RadPageViewPage();
        this.controlGroupBox = new Telerik.WinControls.UI.RadGroupBox();
        this.successLabel = new Telerik.WinControls.UI.RadLabel();
        this.failLabel = new Telerik.WinControls.UI.RadLabel();
        this.passwordErrorLabel = new Telerik.WinControls.UI.RadLabel();
        this.totalLinkLabel = new Telerik.WinControls.UI.RadLabel();
        this.passwordErrorCheckBox = new Telerik.WinControls.UI.RadCheckBox();
        this.notDoneCheckBox = new Telerik.WinControls.UI.RadCheckBox();
        this.postErrorCheckBox = new Telerik.WinControls.UI.RadCheckBox();
        this.selectAllCheckBox = new Telerik.WinControls.UI.RadCheckBox();
        this.spareMenuButton = new Telerik.WinControls.UI.RadMenuButtonItem();
        this.exportMenuItem = new Telerik.WinControls.UI.RadMenuItem();
        this.optionsMenuItem = new Telerik.WinControls.UI.RadMenuItem();
        this.menuImages = new System.Windows.Forms.ImageList(this.components);
        this.channelPage = new Telerik.WinControls.UI.RadPageViewPage();
        this.progressBar = new Telerik.WinControls.UI.RadProgressBar();
        this.pageView = new Telerik.WinControls.UI.RadPageView();
        this.linkPage = new Telerik.WinControls.UI.RadPageViewPage();
        this.linkGrid = new Telerik.WinControls.UI.RadGridView();
        this.stopMenuItem = new Telerik.WinControls.UI.RadMenuItem();
        this.dataSet = new System.Data.DataSet();
        this.table1 = new System.Data.DataTable();
        this.table1Dia = new System.Data.DataColumn();
        this.table2 = new System.Data.DataTable();
        this.table2Name = new System.Data.DataColumn();
        this.table2SiteOwner = new System.Data.DataColumn();
        this.table2Created = new System.Data.DataColumn();
        this.table2Updated = new System.Data.DataColumn();
        this.table2Dia = new System.Data.DataColumn();
        this.table2Delay = new System.Data.DataColumn();
        this.table2MaxPosts = new System.Data.DataColumn();
        this.table2Deleting = new System.Data.DataColumn();
        this.table2Password = new System.Data.DataColumn();
        this.table2FullName = new System.Data.DataColumn();
        this.table2Email = new System.Data.DataColumn();
        this.table2Pass = new System.Data.DataColumn();
        this.table2Eorom = new System.Data.DataColumn();
        this.table2Adt = new System.Data.DataColumn();
        this.table2Site = new System.Data.DataColumn();
        this.table2Pic = new System.Data.DataColumn();
        this.table2Blog = new System.Data.DataColumn();
        this.table2LinkCount = new System.Data.DataColumn();
        this.table2Header = new System.Data.DataColumn();
        this.table2Content = new System.Data.DataColumn();
        this.table2Google = new System.Data.DataColumn();
        this.table2CrTitle = new System.Data.DataColumn();
        this.table2CrDescription = new System.Data.DataColumn();
        this.table2UserAgent = new System.Data.DataColumn();
        this.table2ArticleTitle = new System.Data.DataColumn();
        this.table2ArticleContent = new System.Data.DataColumn();
        this.table3 = new System.Data.DataTable();
        this.table3Name = new System.Data.DataColumn();
        this.table3SiteOwner = new System.Data.DataColumn();
        this.table3Created = new System.Data.DataColumn();
        this.table3Updated = new System.Data.DataColumn();
        this.table3Dia = new System.Data.DataColumn();
        this.table4 = new System.Data.DataTable();
        this.table4Name = new System.Data.DataColumn();
        this.table4SiteOwner = new System.Data.DataColumn();
        this.table4Created = new System.Data.DataColumn();
        this.table4Updated = new System.Data.DataColumn();
        this.table4Dia = new System.Data.DataColumn();
        this.table5 = new System.Data.DataTable();
        this.table5Name = new System.Data.DataColumn();
        this.table5Id = new System.Data.DataColumn();
        this.table5Time = new System.Data.DataColumn();
        this.table5Link = new System.Data.DataColumn();
        this.table5Error = new System.Data.DataColumn();
        this.table5Dia = new System.Data.DataColumn();
        this.table6 = new System.Data.DataTable();
        this.table6Id = new System.Data.DataColumn();
        this.table6Channel = new System.Data.DataColumn();
        this.table6UpdateStatus = new System.Data.DataColumn();
        this.table6Group = new System.Data.DataColumn();
        this.table6UserName = new System.Data.DataColumn();
        this.table6Password = new System.Data.DataColumn();
        this.table6Name = new System.Data.DataColumn();
        this.table6Dia = new System.Data.DataColumn();
        this.table6Money = new System.Data.DataColumn();
        this.table6State = new System.Data.DataColumn();
        this.table7 = new System.Data.DataTable();
        this.table7Dia = new System.Data.DataColumn();
        this.table7Text = new System.Data.DataColumn();
        this.siteDropDown = new Telerik.WinControls.UI.RadDropDownList();
        this.blogDropDown = new Telerik.WinControls.UI.RadDropDownList();
        this.listLabel = new Telerik.WinControls.UI.RadLabel();
        this.topMenu = new Telerik.WinControls.UI.RadMenu();
        this.listTitleLabel = new Telerik.WinControls.UI.RadLabel();
        this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        ((System.ComponentModel.ISupportInitialize)(this.logTextBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.clearLogButton)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.channelLabel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.channelGrid)).BeginInit();
        this.articlePage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.diagramButton)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.contentLabel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.contentTextBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.titleLabel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.titleTextBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.selectedCountLabel)).BeginInit();
        this.resultPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.controlGroupBox)).BeginInit();
        this.controlGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.successLabel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.failLabel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.passwordErrorLabel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalLinkLabel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.passwordErrorCheckBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.notDoneCheckBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.postErrorCheckBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.selectAllCheckBox)).BeginInit();
        this.channelPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pageView)).BeginInit();
        this.pageView.SuspendLayout();
        this.linkPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.linkGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.table1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.table2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.table3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.table4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.table5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.table6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.table7)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.siteDropDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.blogDropDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.listLabel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.topMenu)).BeginInit();
        this.topMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.listTitleLabel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        this.SuspendLayout();
        this.startMenuItem.AccessibleDescription = "GridViewCopyCommand";
        this.startMenuItem.AccessibleName = "GridViewCopyCommand";
        this.startMenuItem.Class = "";
        this.startMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("GridViewCopyCommand.Image")));
        this.startMenuItem.ImageIndex = 0;
        this.startMenuItem.ImageKey = "smiley_4.ico";
        this.startMenuItem.Name = "GridViewCopyCommand";
        this.startMenuItem.Text = "GridViewCopyCommand";
        this.startMenuItem.Visibility = Telerik.WinControls.ElementVisibility.Visible;
        this.startMenuItem.Click += new System.EventHandler(this.StartPosting);
        this.statusImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringLookup.chu(-799220811))));
        this.statusImages.TransparentColor = System.Drawing.Color.Transparent;
        this.statusImages.Images.SetKeyName(0, "bd_polydots_50px.gif");
        this.statusImages.Images.SetKeyName(1, "48-ho.gif");
        this.statusImages.Images.SetKeyName(2, StringLookup.chu(-799224569));
        this.statusImages.Images.SetKeyName(3, StringLookup.chu(-799224545));
        this.statusImages.Images.SetKeyName(4, "110.ico");
        this.statusImages.Images.SetKeyName(5, "file_open_32.ico");
        this.statusImages.Images.SetKeyName(6, "cam.gif");
        this.statusImages.Images.SetKeyName(7, "send.bmp");
        this.statusImages.Images.SetKeyName(8, "save.gif");
        this.statusImages.Images.SetKeyName(9, StringLookup.chu(-799224430));
        this.statusImages.Images.SetKeyName(10, "File 006.gif");
        this.statusImages.Images.SetKeyName(11, "File 033.gif");
        this.statusImages.Images.SetKeyName(12, "File 040.gif");
        this.statusImages.Images.SetKeyName(13, "144.gif");
        this.statusImages.Images.SetKeyName(14, "263.gif");
        this.openFileDialog.FileName = StringLookup.chu(-799219849);
        this.logTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.logTextBox.Location = new System.Drawing.Point(3, 3);
        this.logTextBox.Multiline = true;
        this.logTextBox.Name = StringLookup.chu(-799219916);
        this.logTextBox.RootElement.StretchVertically = true;
        this.logTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.logTextBox.Size = new System.Drawing.Size(965, 536);
        this.logTextBox.TabIndex = 0;
        this.logTextBox.TabStop = false;
        this.clearLogButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.clearLogButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        this.clearLogButton.ImageIndex = 10;
        this.clearLogButton.ImageList = this.statusImages;
        this.clearLogButton.Location = new System.Drawing.Point(834, 545);
        this.clearLogButton.Name = "RadBtnUpdate";
        this.clearLogButton.Size = new System.Drawing.Size(134, 30);
        this.clearLogButton.TabIndex = 1;
        this.clearLogButton.Text = "Xóa";
        this.clearLogButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        this.clearLogButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.clearLogButton.Click += new System.EventHandler(this.ClearLogClicked);
        this.channelLabel.BackColor = System.Drawing.Color.Transparent;
        this.channelLabel.Location = new System.Drawing.Point(10, 124);
        this.channelLabel.Name = "RadLabel2";
        this.channelLabel.Size = new System.Drawing.Size(66, 18);
        this.channelLabel.TabIndex = 1;
        this.channelLabel.Text = "Kênh effect:";
        this.channelGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.channelGrid.Location = new System.Drawing.Point(2, 3);
        this.channelGrid.MasterTemplate.AllowAddNewRow = false;
        this.channelGrid.MasterTemplate.AllowDeleteRow = false;
        this.channelGrid.Name = "dbgrid";
        this.channelGrid.RootElement.ApplyShapeToControl = true;
        this.channelGrid.Size = new System.Drawing.Size(820, 556);
        this.channelGrid.TabIndex = 0;
        this.channelGrid.Text = "dbgrid2";
        this.channelGrid.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.ChannelGridCellEditorInitialized);
        this.channelGrid.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.ChannelGridCellDoubleClick);
        this.channelGrid.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.GridContextMenuOpening);
        this.articlePage.Controls.Add(this.diagramButton);
        this.articlePage.Controls.Add(this.contentLabel);
        this.articlePage.Controls.Add(this.contentTextBox);
        this.articlePage.Controls.Add(this.titleLabel);
        this.articlePage.Controls.Add(this.titleTextBox);
        this.articlePage.Location = new System.Drawing.Point(10, 37);
        this.articlePage.Name = "radPageViewPage1";
        this.articlePage.Size = new System.Drawing.Size(971, 585);
        this.articlePage.Text = "Article của bài viết";
        this.articlePage.Paint += new System.Windows.Forms.PaintEventHandler(this.ArticlePagePaint);
        this.diagramButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.diagramButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        this.diagramButton.ImageIndex = 7;
        this.diagramButton.ImageList = this.statusImages;
        this.diagramButton.Location = new System.Drawing.Point(837, 561);
        this.diagramButton.Name = "RadBtnDiagram";
        this.diagramButton.Size = new System.Drawing.Size(130, 24);
        this.diagramButton.TabIndex = 22;
        this.diagramButton.Text = "Diagram";
        this.diagramButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        this.diagramButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.diagramButton.Click += new System.EventHandler(this.DiagramClicked);
        this.contentLabel.BackColor = System.Drawing.Color.Transparent;
        this.contentLabel.Location = new System.Drawing.Point(20, 96);
        this.contentLabel.Name = "RadLabel1";
        this.contentLabel.Size = new System.Drawing.Size(131, 18);
        this.contentLabel.TabIndex = 20;
        this.contentLabel.Text = "Nội dung bài viết:";
        this.contentTextBox.AcceptsReturn = true;
        this.contentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.contentTextBox.Location = new System.Drawing.Point(20, 120);
        this.contentTextBox.Multiline = true;
        this.contentTextBox.Name = "DXemail";
        this.contentTextBox.RootElement.StretchVertically = true;
        this.contentTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.contentTextBox.Size = new System.Drawing.Size(948, 436);
        this.contentTextBox.TabIndex = 1;
        this.contentTextBox.TabStop = false;
        this.contentTextBox.Tag = "Article_Content";
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Location = new System.Drawing.Point(16, 3);
        this.titleLabel.Name = "RadLabel5";
        this.titleLabel.Size = new System.Drawing.Size(77, 18);
        this.titleLabel.TabIndex = 21;
        this.titleLabel.Text = "Tiêu đề bài viết:";
        this.titleTextBox.AcceptsReturn = true;
        this.titleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.titleTextBox.Location = new System.Drawing.Point(20, 27);
        this.titleTextBox.Multiline = true;
        this.titleTextBox.Name = "DXsub";
        this.titleTextBox.RootElement.StretchVertically = true;
        this.titleTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.titleTextBox.Size = new System.Drawing.Size(947, 63);
        this.titleTextBox.TabIndex = 0;
        this.titleTextBox.TabStop = false;
        this.titleTextBox.Tag = "Article_Title";
        this.selectedCountLabel.AutoSize = false;
        this.selectedCountLabel.BackColor = System.Drawing.Color.Transparent;
        this.selectedCountLabel.Location = new System.Drawing.Point(78, 124);
        this.selectedCountLabel.Name = "radLbsl";
        this.selectedCountLabel.Size = new System.Drawing.Size(57, 18);
        this.selectedCountLabel.TabIndex = 2;
        this.selectedCountLabel.Text = StringLookup.chu(-799222308);
        this.selectedCountLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
        this.resultPage.Controls.Add(this.clearLogButton);
        this.resultPage.Controls.Add(this.logTextBox);
        this.resultPage.Location = new System.Drawing.Point(10, 37);
        this.resultPage.Name = "TabSheetL";
        this.resultPage.Size = new System.Drawing.Size(971, 581);
        this.resultPage.Tag = "";
        this.resultPage.Text = "Kết quả";
        this.controlGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this.controlGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
        this.controlGroupBox.Controls.Add(this.successLabel);
        this.controlGroupBox.Controls.Add(this.failLabel);
        this.controlGroupBox.Controls.Add(this.passwordErrorLabel);
        this.controlGroupBox.Controls.Add(this.totalLinkLabel);
        this.controlGroupBox.Controls.Add(this.selectedCountLabel);
        this.controlGroupBox.Controls.Add(this.channelLabel);
        this.controlGroupBox.Controls.Add(this.passwordErrorCheckBox);
        this.controlGroupBox.Controls.Add(this.notDoneCheckBox);
        this.controlGroupBox.Controls.Add(this.postErrorCheckBox);
        this.controlGroupBox.Controls.Add(this.selectAllCheckBox);
        this.controlGroupBox.FooterImageIndex = -1;
        this.controlGroupBox.FooterImageKey = "";
        this.controlGroupBox.HeaderImageIndex = -1;
        this.controlGroupBox.HeaderImageKey = "";
        this.controlGroupBox.HeaderMargin = new System.Windows.Forms.Padding(0);
        this.controlGroupBox.HeaderText = "Điều khiển";
        this.controlGroupBox.Location = new System.Drawing.Point(828, 0);
        this.controlGroupBox.Name = "RadQDlan";
        this.controlGroupBox.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
        this.controlGroupBox.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
        this.controlGroupBox.Size = new System.Drawing.Size(140, 585);
        this.controlGroupBox.TabIndex = 0;
        this.controlGroupBox.Text = "Điều khiển";
        this.successLabel.AutoSize = false;
        this.successLabel.BackColor = System.Drawing.Color.Transparent;
        this.successLabel.Location = new System.Drawing.Point(99, 172);
        this.successLabel.Name = "RadLsl";
        this.successLabel.Size = new System.Drawing.Size(36, 18);
        this.successLabel.TabIndex = 11;
        this.successLabel.Text = StringLookup.chu(-799222308);
        this.successLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
        this.failLabel.AutoSize = false;
        this.failLabel.BackColor = System.Drawing.Color.Transparent;
        this.failLabel.Location = new System.Drawing.Point(99, 148);
        this.failLabel.Name = "RadLt";
        this.failLabel.Size = new System.Drawing.Size(36, 18);
        this.failLabel.TabIndex = 12;
        this.failLabel.Text = StringLookup.chu(-799222308);
        this.failLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
        this.passwordErrorLabel.BackColor = System.Drawing.Color.Transparent;
        this.passwordErrorLabel.Location = new System.Drawing.Point(10, 172);
        this.passwordErrorLabel.Name = "RadSl";
        this.passwordErrorLabel.Size = new System.Drawing.Size(53, 18);
        this.passwordErrorLabel.TabIndex = 9;
        this.passwordErrorLabel.Text = "Lỗi mật";
        this.totalLinkLabel.BackColor = System.Drawing.Color.Transparent;
        this.totalLinkLabel.Location = new System.Drawing.Point(10, 148);
        this.totalLinkLabel.Name = "RadTl";
        this.totalLinkLabel.Size = new System.Drawing.Size(75, 18);
        this.totalLinkLabel.TabIndex = 10;
        this.totalLinkLabel.Text = "Tổng số link:";
        this.passwordErrorCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.passwordErrorCheckBox.Location = new System.Drawing.Point(19, 100);
        this.passwordErrorCheckBox.Name = "RadOKrav";
        this.passwordErrorCheckBox.Size = new System.Drawing.Size(76, 18);
        this.passwordErrorCheckBox.TabIndex = 3;
        this.passwordErrorCheckBox.Tag = "OKrav";
        this.passwordErrorCheckBox.Text = "Lỗi mật khẩu";
        this.passwordErrorCheckBox.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.PasswordErrorToggled);
        this.notDoneCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.notDoneCheckBox.Location = new System.Drawing.Point(19, 52);
        this.notDoneCheckBox.Name = "RadChon";
        this.notDoneCheckBox.Size = new System.Drawing.Size(108, 18);
        this.notDoneCheckBox.TabIndex = 1;
        this.notDoneCheckBox.Tag = "Chon";
        this.notDoneCheckBox.Text = "Chưa thực hiện";
        this.notDoneCheckBox.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.NotDoneToggled);
        this.postErrorCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.postErrorCheckBox.Location = new System.Drawing.Point(19, 76);
        this.postErrorCheckBox.Name = "RadErr";
        this.postErrorCheckBox.Size = new System.Drawing.Size(95, 18);
        this.postErrorCheckBox.TabIndex = 2;
        this.postErrorCheckBox.Tag = "Err";
        this.postErrorCheckBox.Text = "Lỗi đăng tin";
        this.postErrorCheckBox.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.PostErrorToggled);
        this.selectAllCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.selectAllCheckBox.Location = new System.Drawing.Point(19, 31);
        this.selectAllCheckBox.Name = "RadOK";
        this.selectAllCheckBox.Size = new System.Drawing.Size(66, 18);
        this.selectAllCheckBox.TabIndex = 0;
        this.selectAllCheckBox.Tag = "OK";
        this.selectAllCheckBox.Text = "Thành công";
        this.selectAllCheckBox.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.SelectAllToggled);
        this.spareMenuButton.AccessibleDescription = "radMenuItem2";
        this.spareMenuButton.AccessibleName = "radMenuItem2";
        this.spareMenuButton.ButtonElement.AccessibleDescription = "radMenuItem2";
        this.spareMenuButton.ButtonElement.AccessibleName = "radMenuItem2";
        this.spareMenuButton.Class = "";
        this.spareMenuButton.Name = "radMenuItem2";
        this.spareMenuButton.Text = "";
        this.spareMenuButton.Visibility = Telerik.WinControls.ElementVisibility.Visible;
        this.exportMenuItem.AccessibleDescription = StringLookup.chu(-799221703);
        this.exportMenuItem.AccessibleName = StringLookup.chu(-799221703);
        this.exportMenuItem.Class = "";
        this.exportMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItem3.Image")));
        this.exportMenuItem.ImageIndex = 1;
        this.exportMenuItem.Name = "radMenuItem3";
        this.exportMenuItem.Text = "Xuất danh sách";
        this.exportMenuItem.Visibility = Telerik.WinControls.ElementVisibility.Visible;
        this.exportMenuItem.Click += new System.EventHandler(this.ExportClicked);
        this.optionsMenuItem.AccessibleDescription = "Bắt Đầu Đăng";
        this.optionsMenuItem.AccessibleName = "Bắt Đầu Đăng";
        this.optionsMenuItem.Class = "";
        this.optionsMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("Bắt Đầu Đăng.Image")));
        this.optionsMenuItem.ImageIndex = 2;
        this.optionsMenuItem.ImageKey = StringLookup.chu(-799224545);
        this.optionsMenuItem.Name = "Bắt Đầu Đăng";
        this.optionsMenuItem.Text = "Bắt Đầu Đăng";
        this.optionsMenuItem.Visibility = Telerik.WinControls.ElementVisibility.Visible;
        this.optionsMenuItem.Click += new System.EventHandler(this.OptionsClicked);
        this.menuImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("$this.ExpandedImage.ImageStream")));
        this.menuImages.TransparentColor = System.Drawing.Color.Transparent;
        this.menuImages.Images.SetKeyName(0, "smiley_4.ico");
        this.menuImages.Images.SetKeyName(1, "6.gif");
        this.menuImages.Images.SetKeyName(2, StringLookup.chu(-799224545));
        this.menuImages.Images.SetKeyName(3, "27.gif");
        this.menuImages.Images.SetKeyName(4, "148.gif");
        this.menuImages.Images.SetKeyName(5, StringLookup.chu(-799224569));
        this.channelPage.Controls.Add(this.progressBar);
        this.channelPage.Controls.Add(this.controlGroupBox);
        this.channelPage.Controls.Add(this.channelGrid);
        this.channelPage.Location = new System.Drawing.Point(10, 37);
        this.channelPage.Name = "TabSheet18";
        this.channelPage.Size = new System.Drawing.Size(971, 585);
        this.channelPage.Text = "Website/Blog/Forum";
        this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.progressBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.progressBar.ImageIndex = -1;
        this.progressBar.ImageKey = "";
        this.progressBar.ImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.progressBar.Location = new System.Drawing.Point(3, 567);
        this.progressBar.Name = "RadProgress";
        this.progressBar.SeparatorColor1 = System.Drawing.Color.White;
        this.progressBar.SeparatorColor2 = System.Drawing.Color.White;
        this.progressBar.SeparatorColor3 = System.Drawing.Color.White;
        this.progressBar.SeparatorColor4 = System.Drawing.Color.White;
        this.progressBar.Size = new System.Drawing.Size(819, 18);
        this.progressBar.TabIndex = 10;
        this.progressBar.Text = "Running...";
        this.pageView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.pageView.Controls.Add(this.channelPage);
        this.pageView.Controls.Add(this.articlePage);
        this.pageView.Controls.Add(this.linkPage);
        this.pageView.Controls.Add(this.resultPage);
        this.pageView.Location = new System.Drawing.Point(0, 36);
        this.pageView.Name = "XPRat";
        this.pageView.SelectedPage = this.channelPage;
        this.pageView.Size = new System.Drawing.Size(992, 633);
        this.pageView.TabIndex = 1;
        this.pageView.Text = "ack";
        ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageView.GetChildAt(0))).StripButtons = ~Telerik.WinControls.UI.StripViewButtons.None;
        this.linkPage.Controls.Add(this.linkGrid);
        this.linkPage.Location = new System.Drawing.Point(10, 37);
        this.linkPage.Name = StringLookup.chu(-799217916);
        this.linkPage.Size = new System.Drawing.Size(971, 585);
        this.linkPage.Text = "Table4";
        this.linkGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.linkGrid.Location = new System.Drawing.Point(3, 3);
        this.linkGrid.MasterTemplate.AllowAddNewRow = false;
        this.linkGrid.Name = "dbgrid2";
        this.linkGrid.Size = new System.Drawing.Size(968, 579);
        this.linkGrid.TabIndex = 8;
        this.linkGrid.Text = "dbgrid2";
        this.linkGrid.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.LinkGridContextMenuOpening);
        this.stopMenuItem.AccessibleDescription = StringLookup.chu(-799224596);
        this.stopMenuItem.AccessibleName = StringLookup.chu(-799224596);
        this.stopMenuItem.Class = "";
        this.stopMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("radMenuButtonItem1.Image")));
        this.stopMenuItem.ImageIndex = 5;
        this.stopMenuItem.Name = "radMenuButtonItem1";
        this.stopMenuItem.Text = StringLookup.chu(-799224596);
        this.stopMenuItem.Visibility = Telerik.WinControls.ElementVisibility.Visible;
        this.stopMenuItem.Click += new System.EventHandler(this.StopClicked);
        this.dataSet.DataSetName = "NewDataSet";
        this.dataSet.Relations.AddRange(new System.Data.DataRelation[] {
            new System.Data.DataRelation("Table4_Laravot", "Table1", "Table2", new string[] {
                        "Dia"}, new string[] {
                        "Dia"}, false),
            new System.Data.DataRelation("Dllnhap", "Table3", "Table6", new string[] {
                        "Name",
                        "Dia"}, new string[] {
                        "Name",
                        "Dia"}, false),
            new System.Data.DataRelation("Table1_Laravot", "Table1", "Table4", new string[] {
                        "Dia"}, new string[] {
                        "Dia"}, false),
            new System.Data.DataRelation("ListBlog", "Table4", "Table5", new string[] {
                        "Name",
                        "Dia"}, new string[] {
                        "Name",
                        "Dia"}, false),
            new System.Data.DataRelation("Table5_Laravot", "Table1", "Table3", new string[] {
                        "Dia"}, new string[] {
                        "Dia"}, false)});
        this.dataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.table1,
            this.table2,
            this.table3,
            this.table4,
            this.table5,
            this.table6,
            this.table7});
        this.table1.Columns.AddRange(new System.Data.DataColumn[] {
            this.table1Dia});
        this.table1.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Dia"}, true)});
        this.table1.PrimaryKey = new System.Data.DataColumn[] {
        this.table1Dia};
        this.table1.TableName = "Table1";
        this.table1Dia.AllowDBNull = false;
        this.table1Dia.ColumnName = "Dia";
        this.table2.Columns.AddRange(new System.Data.DataColumn[] {
            this.table2Name,
            this.table2SiteOwner,
            this.table2Created,
            this.table2Updated,
            this.table2Dia,
            this.table2Delay,
            this.table2MaxPosts,
            this.table2Deleting,
            this.table2Password,
            this.table2FullName,
            this.table2Email,
            this.table2Pass,
            this.table2Eorom,
            this.table2Adt,
            this.table2Site,
            this.table2Pic,
            this.table2Blog,
            this.table2LinkCount,
            this.table2Header,
            this.table2Content,
            this.table2Google,
            this.table2CrTitle,
            this.table2CrDescription,
            this.table2UserAgent,
            this.table2ArticleTitle,
            this.table2ArticleContent});
        this.table2.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Name",
            "Dia"}, true),
            new System.Data.ForeignKeyConstraint("Table4_Laravot", "Table1", new string[] {
                        "Dia"}, new string[] {
                        "Dia"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
        this.table2.PrimaryKey = new System.Data.DataColumn[] {
        this.table2Name,
        this.table2Dia};
        this.table2.TableName = "Table2";
        this.table2Name.AllowDBNull = false;
        this.table2Name.Caption = "Name";
        this.table2Name.ColumnName = "Name";
        this.table2SiteOwner.Caption = "Thuộc Site";
        this.table2SiteOwner.ColumnName = "Thuộc Site";
        this.table2Created.Caption = "Lập";
        this.table2Created.ColumnName = "Lập";
        this.table2Created.DataType = typeof(System.DateTime);
        this.table2Updated.Caption = "Cập Nhật";
        this.table2Updated.ColumnName = "Cập Nhật";
        this.table2Dia.AllowDBNull = false;
        this.table2Dia.ColumnName = "Dia";
        this.table2Delay.ColumnName = "Làm Chậm";
        this.table2Delay.DefaultValue = "";
        this.table2MaxPosts.ColumnName = "Tối Đa Bài";
        this.table2MaxPosts.DefaultValue = "";
        this.table2Deleting.ColumnName = "Đang Bị Xóa";
        this.table2Deleting.DefaultValue = "";
        this.table2Password.ColumnName = "password";
        this.table2Password.DefaultValue = "";
        this.table2FullName.ColumnName = "Tên";
        this.table2FullName.DefaultValue = "";
        this.table2Email.ColumnName = "Email";
        this.table2Email.DefaultValue = "";
        this.table2Pass.ColumnName = "Pass";
        this.table2Eorom.ColumnName = "EORom";
        this.table2Adt.ColumnName = "ADT";
        this.table2Site.ColumnName = "Site";
        this.table2Pic.ColumnName = "TPic";
        this.table2Blog.Caption = "Blog";
        this.table2Blog.ColumnName = "Blog";
        this.table2LinkCount.Caption = "Số Laravot";
        this.table2LinkCount.ColumnName = "Số Laravot";
        this.table2Header.Caption = "Header";
        this.table2Header.ColumnName = "Header";
        this.table2Content.Caption = "Content";
        this.table2Content.ColumnName = "Content";
        this.table2Google.Caption = "ti google";
        this.table2Google.ColumnName = "ti google";
        this.table2CrTitle.Caption = "Cr to Title";
        this.table2CrTitle.ColumnName = "Cr to Title";
        this.table2CrDescription.Caption = "Cr to Descript";
        this.table2CrDescription.ColumnName = "Cr to Descript";
        this.table2UserAgent.Caption = "User Agent fir";
        this.table2UserAgent.ColumnName = "User Agent fir";
        this.table2ArticleTitle.Caption = "Article_Title";
        this.table2ArticleTitle.ColumnName = "Article_Title";
        this.table2ArticleContent.Caption = "Article_Content";
        this.table2ArticleContent.ColumnName = "Article_Content";
        this.table3.Columns.AddRange(new System.Data.DataColumn[] {
            this.table3Name,
            this.table3SiteOwner,
            this.table3Created,
            this.table3Updated,
            this.table3Dia});
        this.table3.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Name",
            "Dia"}, true),
            new System.Data.ForeignKeyConstraint("Table5_Laravot", "Table1", new string[] {
                        "Dia"}, new string[] {
                        "Dia"}, System.Data.AcceptRejectRule.Cascade, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
        this.table3.PrimaryKey = new System.Data.DataColumn[] {
        this.table3Name,
        this.table3Dia};
        this.table3.TableName = "Table3";
        this.table3Name.AllowDBNull = false;
        this.table3Name.ColumnName = "Name";
        this.table3SiteOwner.ColumnName = "Thuộc Site";
        this.table3Created.Caption = "Lập";
        this.table3Created.ColumnName = "Lập";
        this.table3Created.DataType = typeof(System.DateTime);
        this.table3Updated.ColumnName = "Cập Nhật";
        this.table3Dia.AllowDBNull = false;
        this.table3Dia.ColumnName = "Dia";
        this.table4.Columns.AddRange(new System.Data.DataColumn[] {
            this.table4Name,
            this.table4SiteOwner,
            this.table4Created,
            this.table4Updated,
            this.table4Dia});
        this.table4.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Name",
            "Dia"}, true),
            new System.Data.ForeignKeyConstraint("Table1_Laravot", "Table1", new string[] {
                        "Dia"}, new string[] {
                        "Dia"}, System.Data.AcceptRejectRule.Cascade, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
        this.table4.PrimaryKey = new System.Data.DataColumn[] {
        this.table4Name,
        this.table4Dia};
        this.table4.TableName = "Table4";
        this.table4Name.AllowDBNull = false;
        this.table4Name.ColumnName = "Name";
        this.table4SiteOwner.ColumnName = "Thuộc Site";
        this.table4Created.ColumnName = "Lập";
        this.table4Updated.ColumnName = "Cập Nhật";
        this.table4Dia.AllowDBNull = false;
        this.table4Dia.ColumnName = "Dia";
        this.table5.Columns.AddRange(new System.Data.DataColumn[] {
            this.table5Name,
            this.table5Id,
            this.table5Time,
            this.table5Link,
            this.table5Error,
            this.table5Dia});
        this.table5.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Name",
            "id",
            "Dia"}, true),
            new System.Data.ForeignKeyConstraint("ListBlog", "Table4", new string[] {
                        "Name",
            "Dia"}, new string[] {
                        "Name",
            "Dia"}, System.Data.AcceptRejectRule.Cascade, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
        this.table5.PrimaryKey = new System.Data.DataColumn[] {
        this.table5Name,
        this.table5Id,
        this.table5Dia};
        this.table5.TableName = "Table5";
        this.table5Name.AllowDBNull = false;
        this.table5Name.ColumnName = "Name";
        this.table5Id.AllowDBNull = false;
        this.table5Id.ColumnName = "id";
        this.table5Id.DataType = typeof(int);
        this.table5Time.Caption = "Thời Gian";
        this.table5Time.ColumnName = "Lập";
        this.table5Link.ColumnName = "Link";
        this.table5Error.ColumnName = "Lỗi";
        this.table5Dia.AllowDBNull = false;
        this.table5Dia.Caption = "Pak";
        this.table5Dia.ColumnName = "Dia";
        this.table6.Columns.AddRange(new System.Data.DataColumn[] {
            this.table6Id,
            this.table6Channel,
            this.table6UpdateStatus,
            this.table6Group,
            this.table6UserName,
            this.table6Password,
            this.table6Name,
            this.table6Dia,
            this.table6Money,
            this.table6State});
        this.table6.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Dia",
            "Name",
            "Kênh"}, true),
            new System.Data.ForeignKeyConstraint("Dllnhap", "Table3", new string[] {
                        "Name",
            "Dia"}, new string[] {
                        "Name",
            "Dia"}, System.Data.AcceptRejectRule.Cascade, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
        this.table6.PrimaryKey = new System.Data.DataColumn[] {
        this.table6Dia,
        this.table6Name,
        this.table6Channel};
        this.table6.TableName = "Table6";
        this.table6Id.AllowDBNull = false;
        this.table6Id.ColumnName = "id";
        this.table6Channel.AllowDBNull = false;
        this.table6Channel.ColumnName = "Kênh";
        this.table6UpdateStatus.ColumnName = "UpdateStatus";
        this.table6Group.ColumnName = StringLookup.chu(-799225100);
        this.table6UserName.ColumnName = "username";
        this.table6Password.ColumnName = "password";
        this.table6Name.AllowDBNull = false;
        this.table6Name.ColumnName = "Name";
        this.table6Dia.AllowDBNull = false;
        this.table6Dia.ColumnName = "Dia";
        this.table6Money.ColumnName = "Tiền";
        this.table6Money.DataType = typeof(int);
        this.table6Money.DefaultValue = 0;
        this.table6State.ColumnName = "ack";
        this.table6State.DataType = typeof(int);
        this.table6State.DefaultValue = 0;
        this.table7.Columns.AddRange(new System.Data.DataColumn[] {
            this.table7Dia,
            this.table7Text});
        this.table7.TableName = "Table7";
        this.table7Dia.ColumnName = "Dia";
        this.table7Text.ColumnName = "Text";
        this.siteDropDown.DropDownAnimationEnabled = true;
        this.siteDropDown.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
        this.siteDropDown.Location = new System.Drawing.Point(476, 9);
        this.siteDropDown.Name = "DdledsSite";
        this.siteDropDown.ShowImageInEditorArea = true;
        this.siteDropDown.Size = new System.Drawing.Size(217, 20);
        this.siteDropDown.SortStyle = Telerik.WinControls.Enumerations.SortStyle.None;
        this.siteDropDown.TabIndex = 5;
        this.siteDropDown.Text = "radDropDownList1";
        this.siteDropDown.SelectedValueChanged += new System.EventHandler(this.SiteChanged);
        this.blogDropDown.DropDownAnimationEnabled = true;
        this.blogDropDown.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
        this.blogDropDown.Location = new System.Drawing.Point(771, 9);
        this.blogDropDown.Name = "BlogB";
        this.blogDropDown.ShowImageInEditorArea = true;
        this.blogDropDown.Size = new System.Drawing.Size(213, 20);
        this.blogDropDown.SortStyle = Telerik.WinControls.Enumerations.SortStyle.None;
        this.blogDropDown.TabIndex = 8;
        this.blogDropDown.Text = "BlogB";
        this.blogDropDown.SelectedValueChanged += new System.EventHandler(this.BlogChanged);
        this.listLabel.BackColor = System.Drawing.Color.Transparent;
        this.listLabel.Location = new System.Drawing.Point(699, 10);
        this.listLabel.Name = "RadLl";
        this.listLabel.Size = new System.Drawing.Size(66, 18);
        this.listLabel.TabIndex = 7;
        this.listLabel.Text = "Danh sách:";
        // 
        // XPan
        // 
        this.topMenu.Controls.Add(this.listTitleLabel);
        this.topMenu.Controls.Add(this.blogDropDown);
        this.topMenu.Controls.Add(this.listLabel);
        this.topMenu.Controls.Add(this.siteDropDown);
        this.topMenu.ImageList = this.menuImages;
        this.topMenu.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.startMenuItem,
            this.optionsMenuItem,
            this.stopMenuItem,
            this.exportMenuItem,
            this.spareMenuButton});
        this.topMenu.Location = new System.Drawing.Point(0, 0);
        this.topMenu.Name = "XPan";
        this.topMenu.Size = new System.Drawing.Size(992, 36);
        this.topMenu.TabIndex = 0;
        this.topMenu.Text = "XPan";
        this.listTitleLabel.AutoSize = false;
        this.listTitleLabel.BackColor = System.Drawing.Color.Transparent;
        this.listTitleLabel.Location = new System.Drawing.Point(382, 9);
        this.listTitleLabel.Name = "RadTc";
        this.listTitleLabel.Size = new System.Drawing.Size(88, 18);
        this.listTitleLabel.TabIndex = 13;
        this.listTitleLabel.Text = StringLookup.chu(-799221703);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(992, 667);
        this.Controls.Add(this.pageView);
        this.Controls.Add(this.topMenu);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "working";
        this.RootElement.ApplyShapeToControl = true;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Your Project";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormClosingHandler);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormClosedHandler);
        this.Load += new System.EventHandler(this.FormLoaded);
        ((System.ComponentModel.ISupportInitialize)(this.logTextBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.clearLogButton)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.channelLabel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.channelGrid)).EndInit();
        this.articlePage.ResumeLayout(false);
        this.articlePage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.diagramButton)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.contentLabel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.contentTextBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.titleLabel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.titleTextBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.selectedCountLabel)).EndInit();
        this.resultPage.ResumeLayout(false);
        this.resultPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.controlGroupBox)).EndInit();
        this.controlGroupBox.ResumeLayout(false);
        this.controlGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.successLabel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.failLabel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.passwordErrorLabel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalLinkLabel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.passwordErrorCheckBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.notDoneCheckBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.postErrorCheckBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.selectAllCheckBox)).EndInit();
        this.channelPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.progressBar)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pageView)).EndInit();
        this.pageView.ResumeLayout(false);
        this.linkPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.linkGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.table1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.table2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.table3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.table4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.table5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.table6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.table7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.siteDropDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.blogDropDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.listLabel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.topMenu)).EndInit();
        this.topMenu.ResumeLayout(false);
        this.topMenu.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.listTitleLabel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
