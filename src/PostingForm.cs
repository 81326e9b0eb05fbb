/*
 * Runs background posting jobs for one category and collects the links they report. LoadData must
 * run first, on Load: it attaches the form to the shared DataSet and filters every view by
 * ownerKey. It also binds the two account lists and the article text boxes to the category's row,
 * so choices and edits are written straight into that row. menuStart_Click creates one
 * MyThreadBlog per line of txtUrls. The jobs report back through the MainForm callbacks (WriteLog,
 * FinishBlog, AddLink, Finish), and Finish closes the form once the progress bar reaches its
 * maximum. menuExport exports the links; two menu handlers do not match their names: menuSettings
 * also exports links, and menuLog opens OptionsForm.
 */
using BaseClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;

public sealed class PostingForm : RadForm, BaseClass.MainForm
{
    /// <summary>
    /// Set to true by every edit, selection change and job callback, and set back to false only at
    /// the end of LoadData.
    /// </summary>
    public bool isDirty;
    /// <summary>
    /// When true, Load starts posting as soon as LoadData has finished.
    /// </summary>
    public bool autoStart;
    /// <summary>
    /// PID of the category's row in BLOGS; used in the row filter, the window title and the
    /// primary-key lookup in FormClosing.
    /// </summary>
    public string ownerName = string.Empty;
    /// <summary>
    /// CID that every view filter is limited to; AddLink also passes it as a value in each new
    /// LINKS row.
    /// </summary>
    public string ownerKey = string.Empty;
    /// <summary>
    /// Cleared each time posting starts.
    /// </summary>
    public Dictionary<string, bool> urlStatuses = new Dictionary<string, bool>();
    /// <summary>
    /// Finish sets this to "StepPost" each time a job completes.
    /// </summary>
    public string lastStatus = string.Empty;

    public PostingForm() => InitializeComponent();
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The DataSet schema built here is replaced in LoadData by the shared
    /// AppContext.Data, so views and bindings work against that set rather than these tables.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostingForm));
        this.menuStart = new Telerik.WinControls.UI.RadMenuItem();
        this.imageList2 = new ImageList(this.components);
        this.openFileDialog1 = new OpenFileDialog();
        this.txtLog = new Telerik.WinControls.UI.RadTextBox();
        this.btnClear = new Telerik.WinControls.UI.RadButton();
        this.lbTotalLing = new Telerik.WinControls.UI.RadLabel();
        this.pageContent = new Telerik.WinControls.UI.RadPageViewPage();
        this.btnSave = new Telerik.WinControls.UI.RadButton();
        this.lbArticleTag = new Telerik.WinControls.UI.RadLabel();
        this.txtArticleTag = new Telerik.WinControls.UI.RadTextBox();
        this.lbArticleTitle = new Telerik.WinControls.UI.RadLabel();
        this.txtArticleTitle = new Telerik.WinControls.UI.RadTextBox();
        this.lbAddition = new Telerik.WinControls.UI.RadLabel();
        this.txtContent = new Telerik.WinControls.UI.RadTextBox();
        this.lbCount = new Telerik.WinControls.UI.RadLabel();
        this.pageLog = new Telerik.WinControls.UI.RadPageViewPage();
        this.lbFailCount = new Telerik.WinControls.UI.RadLabel();
        this.lbSuccess = new Telerik.WinControls.UI.RadLabel();
        this.lbFail = new Telerik.WinControls.UI.RadLabel();
        this.lbSuccess1 = new Telerik.WinControls.UI.RadLabel();
        this.lockBtn = new Telerik.WinControls.UI.RadMenuButtonItem();
        this.menuSettings = new Telerik.WinControls.UI.RadMenuItem();
        this.menuLog = new Telerik.WinControls.UI.RadMenuItem();
        this.imageList1 = new ImageList(this.components);
        this.pagePost = new Telerik.WinControls.UI.RadPageViewPage();
        this.txtUrls = new Telerik.WinControls.UI.RadTextBox();
        this.progressBar = new Telerik.WinControls.UI.RadProgressBar();
        this.tabContainer = new Telerik.WinControls.UI.RadPageView();
        this.pageLinks = new Telerik.WinControls.UI.RadPageViewPage();
        this.gridLinks = new Telerik.WinControls.UI.RadGridView();
        this.menuExport = new Telerik.WinControls.UI.RadMenuItem();
        this.dataSet1 = new DataSet();
        this.dataTable1 = new DataTable();
        this.dataColumn1 = new DataColumn();
        this.dataTable2 = new DataTable();
        this.dataColumn2 = new DataColumn();
        this.dataColumn3 = new DataColumn();
        this.dataColumn4 = new DataColumn();
        this.dataColumn5 = new DataColumn();
        this.dataColumn6 = new DataColumn();
        this.dataColumn7 = new DataColumn();
        this.dataColumn8 = new DataColumn();
        this.dataColumn9 = new DataColumn();
        this.dataColumn10 = new DataColumn();
        this.dataColumn11 = new DataColumn();
        this.dataColumn12 = new DataColumn();
        this.dataColumn13 = new DataColumn();
        this.dataColumn14 = new DataColumn();
        this.dataColumn15 = new DataColumn();
        this.dataColumn16 = new DataColumn();
        this.dataColumn17 = new DataColumn();
        this.dataColumn18 = new DataColumn();
        this.dataColumn19 = new DataColumn();
        this.dataColumn20 = new DataColumn();
        this.dataColumn21 = new DataColumn();
        this.dataColumn22 = new DataColumn();
        this.dataColumn23 = new DataColumn();
        this.dataColumn24 = new DataColumn();
        this.dataColumn25 = new DataColumn();
        this.dataColumn26 = new DataColumn();
        this.dataColumn27 = new DataColumn();
        this.dataTable3 = new DataTable();
        this.dataColumn28 = new DataColumn();
        this.dataColumn29 = new DataColumn();
        this.dataColumn30 = new DataColumn();
        this.dataColumn31 = new DataColumn();
        this.dataColumn32 = new DataColumn();
        this.dataTable4 = new DataTable();
        this.dataColumn33 = new DataColumn();
        this.dataColumn34 = new DataColumn();
        this.dataColumn35 = new DataColumn();
        this.dataColumn36 = new DataColumn();
        this.dataColumn37 = new DataColumn();
        this.dataTable5 = new DataTable();
        this.dataColumn38 = new DataColumn();
        this.dataColumn39 = new DataColumn();
        this.dataColumn40 = new DataColumn();
        this.dataColumn41 = new DataColumn();
        this.dataColumn42 = new DataColumn();
        this.dataColumn43 = new DataColumn();
        this.dataTable6 = new DataTable();
        this.dataColumn44 = new DataColumn();
        this.dataColumn45 = new DataColumn();
        this.dataColumn46 = new DataColumn();
        this.dataColumn47 = new DataColumn();
        this.dataColumn48 = new DataColumn();
        this.dataColumn49 = new DataColumn();
        this.dataColumn50 = new DataColumn();
        this.dataColumn51 = new DataColumn();
        this.dataColumn52 = new DataColumn();
        this.dataColumn53 = new DataColumn();
        this.dataTable7 = new DataTable();
        this.dataColumn54 = new DataColumn();
        this.dataColumn55 = new DataColumn();
        this.ddlArticleAccount = new Telerik.WinControls.UI.RadDropDownList();
        this.mainMenu = new Telerik.WinControls.UI.RadMenu();
        this.lbEmail = new Telerik.WinControls.UI.RadLabel();
        this.ddlBlogAccount = new Telerik.WinControls.UI.RadDropDownList();
        this.lbCategory = new Telerik.WinControls.UI.RadLabel();
        this.lbTable = new Telerik.WinControls.UI.RadLabel();
        this.saveFileDialog1 = new SaveFileDialog();
        ((System.ComponentModel.ISupportInitialize)this.txtLog).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.btnClear).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.lbTotalLing).BeginInit();
        this.pageContent.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.btnSave).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.lbArticleTag).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtArticleTag).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.lbArticleTitle).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtArticleTitle).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.lbAddition).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.txtContent).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.lbCount).BeginInit();
        this.pageLog.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.lbFailCount).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.lbSuccess).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.lbFail).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.lbSuccess1).BeginInit();
        this.pagePost.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.txtUrls).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.progressBar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.tabContainer).BeginInit();
        this.tabContainer.SuspendLayout();
        this.pageLinks.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.gridLinks).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.dataSet1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.dataTable1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.dataTable2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.dataTable3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.dataTable4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.dataTable5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.dataTable6).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.dataTable7).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.ddlArticleAccount).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.mainMenu).BeginInit();
        this.mainMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.lbEmail).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.ddlBlogAccount).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.lbCategory).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.lbTable).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this).BeginInit();
        this.SuspendLayout();
        // 
        // RadMenuItem6
        // 
        this.menuStart.AccessibleDescription = "Google";
        this.menuStart.AccessibleName = "Google";
        this.menuStart.Class = "";
        this.menuStart.Image = ((System.Drawing.Image)(resources.GetObject("RadMenuItem6.Image")));
        this.menuStart.ImageIndex = 0;
        this.menuStart.ImageKey = "Post.png";
        this.menuStart.Name = "RadMenuItem6";
        this.menuStart.Text = "Google";
        this.menuStart.Visibility = Telerik.WinControls.ElementVisibility.Visible;
        this.menuStart.Click += new System.EventHandler(this.menuStart_Click);
        // 
        // ImageList2
        // 
        this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList2.ImageStream")));
        this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList2.Images.SetKeyName(0, "Google.png");
        this.imageList2.Images.SetKeyName(1, "Post.png");
        this.imageList2.Images.SetKeyName(2, "Log.png");
        this.imageList2.Images.SetKeyName(3, "History.png");
        this.imageList2.Images.SetKeyName(4, "Settings.png");
        this.imageList2.Images.SetKeyName(5, "Log.png");
        this.imageList2.Images.SetKeyName(6, "Clear.png");
        this.imageList2.Images.SetKeyName(7, "Download.png");
        this.imageList2.Images.SetKeyName(8, "Left.png");
        this.imageList2.Images.SetKeyName(9, "Right.png");
        this.imageList2.Images.SetKeyName(10, "iApp.png");
        this.imageList2.Images.SetKeyName(11, "hira.ico");
        this.imageList2.Images.SetKeyName(12, "sinister.ico");
        this.imageList2.Images.SetKeyName(13, "smoke.ico");
        this.imageList2.Images.SetKeyName(14, "wicked.ico");
        // 
        // OpenFileDialog1
        // 
        this.openFileDialog1.FileName = "OpenFileDialog1";
        // 
        // txtLing
        // 
        this.txtLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtLog.Location = new System.Drawing.Point(3, 3);
        this.txtLog.Multiline = true;
        this.txtLog.Name = "txtLing";
        this.txtLog.RootElement.StretchVertically = true;
        this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.txtLog.Size = new System.Drawing.Size(965, 536);
        this.txtLog.TabIndex = 0;
        this.txtLog.TabStop = false;
        // 
        // btnClear
        // 
        this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClear.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        this.btnClear.ImageIndex = 10;
        this.btnClear.ImageList = this.imageList2;
        this.btnClear.Location = new System.Drawing.Point(834, 545);
        this.btnClear.Name = "btnClear";
        this.btnClear.Size = new System.Drawing.Size(134, 30);
        this.btnClear.TabIndex = 1;
        this.btnClear.Text = "Clear";
        this.btnClear.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
        // 
        // lbTotalLing
        // 
        this.lbTotalLing.BackColor = System.Drawing.Color.Transparent;
        this.lbTotalLing.Location = new System.Drawing.Point(17, 3);
        this.lbTotalLing.Name = "lbTotalLing";
        this.lbTotalLing.Size = new System.Drawing.Size(66, 18);
        this.lbTotalLing.TabIndex = 1;
        this.lbTotalLing.Text = "Total Ling";
        // 
        // RadPageViewPage2
        // 
        this.pageContent.Controls.Add(this.btnSave);
        this.pageContent.Controls.Add(this.lbArticleTag);
        this.pageContent.Controls.Add(this.txtArticleTag);
        this.pageContent.Controls.Add(this.lbArticleTitle);
        this.pageContent.Controls.Add(this.txtArticleTitle);
        this.pageContent.Controls.Add(this.lbAddition);
        this.pageContent.Controls.Add(this.txtContent);
        this.pageContent.Location = new System.Drawing.Point(10, 37);
        this.pageContent.Name = "RadPageViewPage2";
        this.pageContent.Size = new System.Drawing.Size(971, 587);
        this.pageContent.Text = "Content Article";
        this.pageContent.Paint += new System.Windows.Forms.PaintEventHandler(this.pageContent_Paint);
        // 
        // btnSave
        // 
        this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnSave.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        this.btnSave.ImageIndex = 7;
        this.btnSave.ImageList = this.imageList2;
        this.btnSave.Location = new System.Drawing.Point(838, 560);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(130, 24);
        this.btnSave.TabIndex = 22;
        this.btnSave.Text = "Save";
        this.btnSave.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // lbArticleTag
        // 
        this.lbArticleTag.BackColor = System.Drawing.Color.Transparent;
        this.lbArticleTag.Location = new System.Drawing.Point(7, 56);
        this.lbArticleTag.Name = "lbArticleTag";
        this.lbArticleTag.Size = new System.Drawing.Size(70, 18);
        this.lbArticleTag.TabIndex = 20;
        this.lbArticleTag.Text = "Artikle Tag(,)";
        // 
        // txtTitle
        // 
        this.txtArticleTag.AcceptsReturn = true;
        this.txtArticleTag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtArticleTag.Location = new System.Drawing.Point(7, 80);
        this.txtArticleTag.Name = "txtTitle";
        this.txtArticleTag.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.txtArticleTag.Size = new System.Drawing.Size(962, 20);
        this.txtArticleTag.TabIndex = 1;
        this.txtArticleTag.TabStop = false;
        this.txtArticleTag.Tag = "ArticleTag";
        this.txtArticleTag.Validated += new System.EventHandler(this.txtArticleTag_Validated);
        // 
        // lbArticleTitle
        // 
        this.lbArticleTitle.BackColor = System.Drawing.Color.Transparent;
        this.lbArticleTitle.Location = new System.Drawing.Point(7, 6);
        this.lbArticleTitle.Name = "lbArticleTitle";
        this.lbArticleTitle.Size = new System.Drawing.Size(109, 18);
        this.lbArticleTitle.TabIndex = 21;
        this.lbArticleTitle.Text = "Artikle Title (random first then last)";
        // 
        // txtTag
        // 
        this.txtArticleTitle.AcceptsReturn = true;
        this.txtArticleTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtArticleTitle.Location = new System.Drawing.Point(7, 30);
        this.txtArticleTitle.Name = "txtTag";
        this.txtArticleTitle.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.txtArticleTitle.Size = new System.Drawing.Size(961, 20);
        this.txtArticleTitle.TabIndex = 0;
        this.txtArticleTitle.TabStop = false;
        this.txtArticleTitle.Tag = "ArticleTitle";
        // 
        // lbAddition
        // 
        this.lbAddition.BackColor = System.Drawing.Color.Transparent;
        this.lbAddition.Location = new System.Drawing.Point(7, 109);
        this.lbAddition.Name = "lbAddition";
        this.lbAddition.Size = new System.Drawing.Size(92, 18);
        this.lbAddition.TabIndex = 21;
        this.lbAddition.Text = "Artikle Content";
        // 
        // txtContent
        // 
        this.txtContent.AcceptsReturn = true;
        this.txtContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtContent.Location = new System.Drawing.Point(7, 133);
        this.txtContent.Multiline = true;
        this.txtContent.Name = "txtContent";
        this.txtContent.RootElement.StretchVertically = true;
        this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.txtContent.Size = new System.Drawing.Size(961, 423);
        this.txtContent.TabIndex = 2;
        this.txtContent.TabStop = false;
        this.txtContent.Tag = "ArticleContent";
        // 
        // lbCount
        // 
        this.lbCount.AutoSize = false;
        this.lbCount.BackColor = System.Drawing.Color.Transparent;
        this.lbCount.Location = new System.Drawing.Point(85, 3);
        this.lbCount.Name = "lbCount";
        this.lbCount.Size = new System.Drawing.Size(57, 18);
        this.lbCount.TabIndex = 2;
        this.lbCount.Text = "0";
        this.lbCount.TextAlignment = System.Drawing.ContentAlignment.TopRight;
        // 
        // RadPageViewPage1
        // 
        this.pageLog.Controls.Add(this.btnClear);
        this.pageLog.Controls.Add(this.txtLog);
        this.pageLog.Location = new System.Drawing.Point(10, 37);
        this.pageLog.Name = "RadPageViewPage1";
        this.pageLog.Size = new System.Drawing.Size(971, 581);
        this.pageLog.Tag = "";
        this.pageLog.Text = "Post links";
        // 
        // lbFailCount
        // 
        this.lbFailCount.AutoSize = false;
        this.lbFailCount.BackColor = System.Drawing.Color.Transparent;
        this.lbFailCount.Location = new System.Drawing.Point(620, 3);
        this.lbFailCount.Name = "lbFailCount";
        this.lbFailCount.Size = new System.Drawing.Size(36, 18);
        this.lbFailCount.TabIndex = 11;
        this.lbFailCount.Text = "0";
        this.lbFailCount.TextAlignment = System.Drawing.ContentAlignment.TopRight;
        // 
        // lbSuccess
        // 
        this.lbSuccess.AutoSize = false;
        this.lbSuccess.BackColor = System.Drawing.Color.Transparent;
        this.lbSuccess.Location = new System.Drawing.Point(336, 3);
        this.lbSuccess.Name = "lbSuccess";
        this.lbSuccess.Size = new System.Drawing.Size(36, 18);
        this.lbSuccess.TabIndex = 12;
        this.lbSuccess.Text = "0";
        this.lbSuccess.TextAlignment = System.Drawing.ContentAlignment.TopRight;
        // 
        // lbFail
        // 
        this.lbFail.BackColor = System.Drawing.Color.Transparent;
        this.lbFail.Location = new System.Drawing.Point(531, 3);
        this.lbFail.Name = "lbFail";
        this.lbFail.Size = new System.Drawing.Size(53, 18);
        this.lbFail.TabIndex = 9;
        this.lbFail.Text = "-Fail:";
        // 
        // lbSuccess1
        // 
        this.lbSuccess1.BackColor = System.Drawing.Color.Transparent;
        this.lbSuccess1.Location = new System.Drawing.Point(247, 3);
        this.lbSuccess1.Name = "lbSuccess1";
        this.lbSuccess1.Size = new System.Drawing.Size(75, 18);
        this.lbSuccess1.TabIndex = 10;
        this.lbSuccess1.Text = "-Success:";
        // 
        // lockBtn
        // 
        this.lockBtn.AccessibleDescription = "lockBtn";
        this.lockBtn.AccessibleName = "lockBtn";
        this.lockBtn.ButtonElement.AccessibleDescription = "lockBtn";
        this.lockBtn.ButtonElement.AccessibleName = "lockBtn";
        this.lockBtn.Class = "";
        this.lockBtn.Name = "lockBtn";
        this.lockBtn.Text = "";
        this.lockBtn.Visibility = Telerik.WinControls.ElementVisibility.Visible;
        // 
        // RadMenuItem4
        // 
        this.menuSettings.AccessibleDescription = "Setting";
        this.menuSettings.AccessibleName = "Setting";
        this.menuSettings.Class = "";
        this.menuSettings.Image = ((System.Drawing.Image)(resources.GetObject("RadMenuItem4.Image")));
        this.menuSettings.ImageIndex = 1;
        this.menuSettings.Name = "RadMenuItem4";
        this.menuSettings.Text = "Settings";
        this.menuSettings.Visibility = Telerik.WinControls.ElementVisibility.Visible;
        this.menuSettings.Click += new System.EventHandler(this.menuSettings_Click);
        // 
        // RadMenuItem8
        // 
        this.menuLog.AccessibleDescription = "Log";
        this.menuLog.AccessibleName = "Log";
        this.menuLog.Class = "";
        this.menuLog.Image = ((System.Drawing.Image)(resources.GetObject("RadMenuItem8.Image")));
        this.menuLog.ImageIndex = 2;
        this.menuLog.ImageKey = "History.png";
        this.menuLog.Name = "RadMenuItem8";
        this.menuLog.Text = "Log";
        this.menuLog.Visibility = Telerik.WinControls.ElementVisibility.Visible;
        this.menuLog.Click += new System.EventHandler(this.menuLog_Click);
        // 
        // ImageList1
        // 
        this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName(0, "Post.png");
        this.imageList1.Images.SetKeyName(1, "LinksManager.png");
        this.imageList1.Images.SetKeyName(2, "History.png");
        this.imageList1.Images.SetKeyName(3, "Book.png");
        this.imageList1.Images.SetKeyName(4, "Settings.png");
        this.imageList1.Images.SetKeyName(5, "Log.png");
        // 
        // RadPageViewPage3
        // 
        this.pagePost.Controls.Add(this.txtUrls);
        this.pagePost.Controls.Add(this.lbFailCount);
        this.pagePost.Controls.Add(this.progressBar);
        this.pagePost.Controls.Add(this.lbFail);
        this.pagePost.Controls.Add(this.lbSuccess);
        this.pagePost.Controls.Add(this.lbTotalLing);
        this.pagePost.Controls.Add(this.lbSuccess1);
        this.pagePost.Controls.Add(this.lbCount);
        this.pagePost.Location = new System.Drawing.Point(10, 37);
        this.pagePost.Name = "RadPageViewPage3";
        this.pagePost.Size = new System.Drawing.Size(971, 587);
        this.pagePost.Text = "Post By Builder";
        // 
        // txtLingTemp
        // 
        this.txtUrls.AcceptsReturn = true;
        this.txtUrls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtUrls.Location = new System.Drawing.Point(3, 27);
        this.txtUrls.Multiline = true;
        this.txtUrls.Name = "txtLingTemp";
        this.txtUrls.RootElement.StretchVertically = true;
        this.txtUrls.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.txtUrls.Size = new System.Drawing.Size(965, 536);
        this.txtUrls.TabIndex = 13;
        this.txtUrls.TabStop = false;
        this.txtUrls.Tag = "temp";
        // 
        // OutlookBar1
        // 
        this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.progressBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.progressBar.ImageIndex = -1;
        this.progressBar.ImageKey = "";
        this.progressBar.ImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.progressBar.Location = new System.Drawing.Point(3, 569);
        this.progressBar.Name = "OutlookBar1";
        this.progressBar.SeparatorColor1 = System.Drawing.Color.White;
        this.progressBar.SeparatorColor2 = System.Drawing.Color.White;
        this.progressBar.SeparatorColor3 = System.Drawing.Color.White;
        this.progressBar.SeparatorColor4 = System.Drawing.Color.White;
        this.progressBar.Size = new System.Drawing.Size(965, 18);
        this.progressBar.TabIndex = 10;
        this.progressBar.Text = "0%";
        // 
        // TabContainer1
        // 
        this.tabContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.tabContainer.Controls.Add(this.pagePost);
        this.tabContainer.Controls.Add(this.pageContent);
        this.tabContainer.Controls.Add(this.pageLinks);
        this.tabContainer.Controls.Add(this.pageLog);
        this.tabContainer.Location = new System.Drawing.Point(0, 34);
        this.tabContainer.Name = "TabContainer1";
        this.tabContainer.SelectedPage = this.pagePost;
        this.tabContainer.Size = new System.Drawing.Size(992, 635);
        this.tabContainer.TabIndex = 0;
        this.tabContainer.Text = "AccHave";
        ((Telerik.WinControls.UI.RadPageViewStripElement)(this.tabContainer.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.All;
        // 
        // RadPageViewPage4
        // 
        this.pageLinks.Controls.Add(this.gridLinks);
        this.pageLinks.Location = new System.Drawing.Point(10, 37);
        this.pageLinks.Name = "RadPageViewPage4";
        this.pageLinks.Size = new System.Drawing.Size(971, 587);
        this.pageLinks.Text = "SOCIAL";
        // 
        // RadGridView1
        // 
        this.gridLinks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.gridLinks.Location = new System.Drawing.Point(3, 3);
        this.gridLinks.MasterTemplate.AllowAddNewRow = false;
        this.gridLinks.Name = "RadGridView1";
        this.gridLinks.Size = new System.Drawing.Size(968, 581);
        this.gridLinks.TabIndex = 8;
        this.gridLinks.Text = "RadGridView1";
        this.gridLinks.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.gridLinks_ContextMenuOpening);
        // 
        // RadMenuItem9
        // 
        this.menuExport.AccessibleDescription = "Export";
        this.menuExport.AccessibleName = "Export";
        this.menuExport.Class = "";
        this.menuExport.Image = ((System.Drawing.Image)(resources.GetObject("RadMenuItem9.Image")));
        this.menuExport.ImageIndex = 5;
        this.menuExport.Name = "RadMenuItem9";
        this.menuExport.Text = "Export";
        this.menuExport.Visibility = Telerik.WinControls.ElementVisibility.Visible;
        this.menuExport.Click += new System.EventHandler(this.menuExport_Click);
        // 
        // DataSet1
        // 
        this.dataSet1.DataSetName = "DataSet1";
        this.dataSet1.Relations.AddRange(new DataRelation[] {
        new DataRelation("CATEGORY_BLOGS", "CATEGORY", "BLOGS", new string[] {
                    "CID"}, new string[] {
                    "CID"}, false),
        new DataRelation("BLOGS_ACCOUNTS", "ARTICLES", "SOCIAL_ACCOUNTS", new string[] {
                    "PID",
                    "CID"}, new string[] {
                    "PID",
                    "CID"}, false),
        new DataRelation("CATEGORY_SOCIAL", "CATEGORY", "SOCIAL", new string[] {
                    "CID"}, new string[] {
                    "CID"}, false),
        new DataRelation("ARTICLES_ACCOUNTS", "SOCIAL", "LINKS", new string[] {
                    "PID",
                    "CID"}, new string[] {
                    "PID",
                    "CID"}, false),
        new DataRelation("CATEGORY_ARTICLES", "CATEGORY", "ARTICLES", new string[] {
                    "CID"}, new string[] {
                    "CID"}, false)});
        this.dataSet1.Tables.AddRange(new DataTable[] {
        this.dataTable1,
        this.dataTable2,
        this.dataTable3,
        this.dataTable4,
        this.dataTable5,
        this.dataTable6,
        this.dataTable7});
        // 
        // DataTable1
        // 
        this.dataTable1.Columns.AddRange(new DataColumn[] {
        this.dataColumn1});
        this.dataTable1.Constraints.AddRange(new System.Data.Constraint[] {
        new UniqueConstraint("Constraint1", new string[] {
                            "CID"}, true)});
        this.dataTable1.PrimaryKey = new DataColumn[] {
    this.dataColumn1};
        this.dataTable1.TableName = "CATEGORY";
        // 
        // DataColumn1
        // 
        this.dataColumn1.AllowDBNull = false;
        this.dataColumn1.ColumnName = "CID";
        // 
        // DataTable2
        // 
        this.dataTable2.Columns.AddRange(new DataColumn[] {
        this.dataColumn2,
        this.dataColumn3,
        this.dataColumn4,
        this.dataColumn5,
        this.dataColumn6,
        this.dataColumn7,
        this.dataColumn8,
        this.dataColumn9,
        this.dataColumn10,
        this.dataColumn11,
        this.dataColumn12,
        this.dataColumn13,
        this.dataColumn14,
        this.dataColumn15,
        this.dataColumn16,
        this.dataColumn17,
        this.dataColumn18,
        this.dataColumn19,
        this.dataColumn20,
        this.dataColumn21,
        this.dataColumn22,
        this.dataColumn23,
        this.dataColumn24,
        this.dataColumn25,
        this.dataColumn26,
        this.dataColumn27});
        this.dataTable2.Constraints.AddRange(new System.Data.Constraint[] {
        new UniqueConstraint("Constraint1", new string[] {
                            "PID",
                            "CID"}, true),
        new ForeignKeyConstraint("CATEGORY_BLOGS", "CATEGORY", new string[] {
                            "CID"}, new string[] {
                            "CID"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
        this.dataTable2.PrimaryKey = new DataColumn[] {
    this.dataColumn2,
    this.dataColumn6};
        this.dataTable2.TableName = "BLOGS";
        // 
        // DataColumn2
        // 
        this.dataColumn2.AllowDBNull = false;
        this.dataColumn2.Caption = "PID";
        this.dataColumn2.ColumnName = "PID";
        // 
        // DataColumn3
        // 
        this.dataColumn3.Caption = "BName";
        this.dataColumn3.ColumnName = "BName";
        // 
        // DataColumn4
        // 
        this.dataColumn4.Caption = "Date";
        this.dataColumn4.ColumnName = "Date";
        this.dataColumn4.DataType = typeof(System.DateTime);
        // 
        // DataColumn5
        // 
        this.dataColumn5.Caption = "Password";
        this.dataColumn5.ColumnName = "Password";
        // 
        // DataColumn6
        // 
        this.dataColumn6.AllowDBNull = false;
        this.dataColumn6.ColumnName = "CID";
        // 
        // DataColumn7
        // 
        this.dataColumn7.ColumnName = "AccountName";
        this.dataColumn7.DefaultValue = "";
        // 
        // DataColumn8
        // 
        this.dataColumn8.ColumnName = "Username";
        this.dataColumn8.DefaultValue = "";
        // 
        // DataColumn9
        // 
        this.dataColumn9.ColumnName = "AccountPassword";
        this.dataColumn9.DefaultValue = "";
        // 
        // DataColumn10
        // 
        this.dataColumn10.ColumnName = "Email";
        this.dataColumn10.DefaultValue = "";
        // 
        // DataColumn11
        // 
        this.dataColumn11.ColumnName = "Birthday";
        this.dataColumn11.DefaultValue = "";
        // 
        // DataColumn12
        // 
        this.dataColumn12.ColumnName = "Fullname";
        this.dataColumn12.DefaultValue = "";
        // 
        // DataColumn13
        // 
        this.dataColumn13.ColumnName = "AvatarLink";
        // 
        // DataColumn14
        // 
        this.dataColumn14.ColumnName = "ProxyAddress";
        // 
        // DataColumn15
        // 
        this.dataColumn15.ColumnName = "ProxyPort";
        // 
        // DataColumn16
        // 
        this.dataColumn16.ColumnName = "ProxyUser";
        // 
        // DataColumn17
        // 
        this.dataColumn17.ColumnName = "ProxyPassword";
        // 
        // DataColumn18
        // 
        this.dataColumn18.Caption = "LastCreatedDate";
        this.dataColumn18.ColumnName = "LastCreatedDate";
        // 
        // DataColumn19
        // 
        this.dataColumn19.Caption = "LastCreatedTimes";
        this.dataColumn19.ColumnName = "LastCreatedTimes";
        // 
        // DataColumn20
        // 
        this.dataColumn20.Caption = "LastUsedPostLing";
        this.dataColumn20.ColumnName = "LastUsedPostLing";
        // 
        // DataColumn21
        // 
        this.dataColumn21.Caption = "LastvittPostLing";
        this.dataColumn21.ColumnName = "LastvittPostLing";
        // 
        // DataColumn22
        // 
        this.dataColumn22.Caption = "LastTimeBuildPostLing";
        this.dataColumn22.ColumnName = "LastTimeBuildPostLing";
        // 
        // DataColumn23
        // 
        this.dataColumn23.Caption = "NickYahoo";
        this.dataColumn23.ColumnName = "NickYahoo";
        // 
        // DataColumn24
        // 
        this.dataColumn24.Caption = "NickSkype";
        this.dataColumn24.ColumnName = "NickSkype";
        // 
        // DataColumn25
        // 
        this.dataColumn25.Caption = "GioiTinh";
        this.dataColumn25.ColumnName = "GioiTinh";
        // 
        // DataColumn26
        // 
        this.dataColumn26.Caption = "NgheNghiep";
        this.dataColumn26.ColumnName = "NgheNghiep";
        // 
        // DataColumn27
        // 
        this.dataColumn27.Caption = "Website";
        this.dataColumn27.ColumnName = "Website";
        // 
        // DataTable3
        // 
        this.dataTable3.Columns.AddRange(new DataColumn[] {
        this.dataColumn28,
        this.dataColumn29,
        this.dataColumn30,
        this.dataColumn31,
        this.dataColumn32});
        this.dataTable3.Constraints.AddRange(new System.Data.Constraint[] {
        new UniqueConstraint("Constraint1", new string[] {
                            "PID",
                            "CID"}, true),
        new ForeignKeyConstraint("CATEGORY_ARTICLES", "CATEGORY", new string[] {
                            "CID"}, new string[] {
                            "CID"}, System.Data.AcceptRejectRule.Cascade, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
        this.dataTable3.PrimaryKey = new DataColumn[] {
    this.dataColumn28,
    this.dataColumn32};
        this.dataTable3.TableName = "ARTICLES";
        // 
        // DataColumn28
        // 
        this.dataColumn28.AllowDBNull = false;
        this.dataColumn28.ColumnName = "PID";
        // 
        // DataColumn29
        // 
        this.dataColumn29.ColumnName = "BName";
        // 
        // DataColumn30
        // 
        this.dataColumn30.Caption = "Date";
        this.dataColumn30.ColumnName = "Date";
        this.dataColumn30.DataType = typeof(System.DateTime);
        // 
        // DataColumn31
        // 
        this.dataColumn31.ColumnName = "Password";
        // 
        // DataColumn32
        // 
        this.dataColumn32.AllowDBNull = false;
        this.dataColumn32.ColumnName = "CID";
        // 
        // DataTable4
        // 
        this.dataTable4.Columns.AddRange(new DataColumn[] {
        this.dataColumn33,
        this.dataColumn34,
        this.dataColumn35,
        this.dataColumn36,
        this.dataColumn37});
        this.dataTable4.Constraints.AddRange(new System.Data.Constraint[] {
        new UniqueConstraint("Constraint1", new string[] {
                            "PID",
                            "CID"}, true),
        new ForeignKeyConstraint("CATEGORY_SOCIAL", "CATEGORY", new string[] {
                            "CID"}, new string[] {
                            "CID"}, System.Data.AcceptRejectRule.Cascade, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
        this.dataTable4.PrimaryKey = new DataColumn[] {
    this.dataColumn33,
    this.dataColumn37};
        this.dataTable4.TableName = "SOCIAL";
        // 
        // DataColumn33
        // 
        this.dataColumn33.AllowDBNull = false;
        this.dataColumn33.ColumnName = "PID";
        // 
        // DataColumn34
        // 
        this.dataColumn34.ColumnName = "BName";
        // 
        // DataColumn35
        // 
        this.dataColumn35.ColumnName = "Date";
        // 
        // DataColumn36
        // 
        this.dataColumn36.ColumnName = "Password";
        // 
        // DataColumn37
        // 
        this.dataColumn37.AllowDBNull = false;
        this.dataColumn37.ColumnName = "CID";
        // 
        // DataTable5
        // 
        this.dataTable5.Columns.AddRange(new DataColumn[] {
        this.dataColumn38,
        this.dataColumn39,
        this.dataColumn40,
        this.dataColumn41,
        this.dataColumn42,
        this.dataColumn43});
        this.dataTable5.Constraints.AddRange(new System.Data.Constraint[] {
        new UniqueConstraint("Constraint1", new string[] {
                            "PID",
                            "AID",
                            "CID"}, true),
        new ForeignKeyConstraint("ARTICLES_ACCOUNTS", "SOCIAL", new string[] {
                            "PID",
                            "CID"}, new string[] {
                            "PID",
                            "CID"}, System.Data.AcceptRejectRule.Cascade, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
        this.dataTable5.PrimaryKey = new DataColumn[] {
    this.dataColumn38,
    this.dataColumn39,
    this.dataColumn43};
        this.dataTable5.TableName = "LINKS";
        // 
        // DataColumn38
        // 
        this.dataColumn38.AllowDBNull = false;
        this.dataColumn38.ColumnName = "PID";
        // 
        // DataColumn39
        // 
        this.dataColumn39.AllowDBNull = false;
        this.dataColumn39.ColumnName = "AID";
        this.dataColumn39.DataType = typeof(int);
        // 
        // DataColumn40
        // 
        this.dataColumn40.Caption = "Date";
        this.dataColumn40.ColumnName = "Date";
        // 
        // DataColumn41
        // 
        this.dataColumn41.ColumnName = "Link";
        // 
        // DataColumn42
        // 
        this.dataColumn42.ColumnName = "Info";
        // 
        // DataColumn43
        // 
        this.dataColumn43.AllowDBNull = false;
        this.dataColumn43.Caption = "Link";
        this.dataColumn43.ColumnName = "CID";
        // 
        // DataTable6
        // 
        this.dataTable6.Columns.AddRange(new DataColumn[] {
        this.dataColumn44,
        this.dataColumn45,
        this.dataColumn46,
        this.dataColumn47,
        this.dataColumn48,
        this.dataColumn49,
        this.dataColumn50,
        this.dataColumn51,
        this.dataColumn52,
        this.dataColumn53});
        this.dataTable6.Constraints.AddRange(new System.Data.Constraint[] {
        new UniqueConstraint("Constraint1", new string[] {
                            "CID",
                            "PID",
                            "SName"}, true),
        new ForeignKeyConstraint("BLOGS_ACCOUNTS", "ARTICLES", new string[] {
                            "PID",
                            "CID"}, new string[] {
                            "PID",
                            "CID"}, System.Data.AcceptRejectRule.Cascade, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
        this.dataTable6.PrimaryKey = new DataColumn[] {
    this.dataColumn51,
    this.dataColumn50,
    this.dataColumn45};
        this.dataTable6.TableName = "SOCIAL_ACCOUNTS";
        // 
        // DataColumn44
        // 
        this.dataColumn44.AllowDBNull = false;
        this.dataColumn44.ColumnName = "AID";
        // 
        // DataColumn45
        // 
        this.dataColumn45.AllowDBNull = false;
        this.dataColumn45.ColumnName = "SName";
        // 
        // DataColumn46
        // 
        this.dataColumn46.ColumnName = "UserName";
        // 
        // DataColumn47
        // 
        this.dataColumn47.ColumnName = "Password";
        // 
        // DataColumn48
        // 
        this.dataColumn48.ColumnName = "Nick";
        // 
        // DataColumn49
        // 
        this.dataColumn49.ColumnName = "Email";
        // 
        // DataColumn50
        // 
        this.dataColumn50.AllowDBNull = false;
        this.dataColumn50.ColumnName = "PID";
        // 
        // DataColumn51
        // 
        this.dataColumn51.AllowDBNull = false;
        this.dataColumn51.ColumnName = "CID";
        // 
        // DataColumn52
        // 
        this.dataColumn52.ColumnName = "Requied";
        this.dataColumn52.DataType = typeof(int);
        this.dataColumn52.DefaultValue = 0;
        // 
        // DataColumn53
        // 
        this.dataColumn53.ColumnName = "AccHave";
        this.dataColumn53.DataType = typeof(int);
        this.dataColumn53.DefaultValue = 0;
        // 
        // DataTable7
        // 
        this.dataTable7.Columns.AddRange(new DataColumn[] {
        this.dataColumn54,
        this.dataColumn55});
        this.dataTable7.TableName = "ALLLINKPOST";
        // 
        // DataColumn54
        // 
        this.dataColumn54.ColumnName = "Article";
        // 
        // DataColumn55
        // 
        this.dataColumn55.ColumnName = "Link";
        // 
        // RadDropDownList1
        // 
        this.ddlArticleAccount.DropDownAnimationEnabled = true;
        this.ddlArticleAccount.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
        this.ddlArticleAccount.Location = new System.Drawing.Point(474, 8);
        this.ddlArticleAccount.Name = "RadDropDownList1";
        this.ddlArticleAccount.ShowImageInEditorArea = true;
        this.ddlArticleAccount.Size = new System.Drawing.Size(206, 20);
        this.ddlArticleAccount.SortStyle = Telerik.WinControls.Enumerations.SortStyle.None;
        this.ddlArticleAccount.TabIndex = 4;
        this.ddlArticleAccount.Text = "RadDropDownList1";
        this.ddlArticleAccount.SelectedValueChanged += new System.EventHandler(this.ddlArticleAccount_SelectedValueChanged);
        // 
        // RadMenu1
        // 
        this.mainMenu.Controls.Add(this.ddlBlogAccount);
        this.mainMenu.Controls.Add(this.lbEmail);
        this.mainMenu.Controls.Add(this.lbCategory);
        this.mainMenu.Controls.Add(this.ddlArticleAccount);
        this.mainMenu.ImageList = this.imageList1;
        this.mainMenu.Items.AddRange(new Telerik.WinControls.RadItem[] {
        this.menuStart,
        this.menuLog,
        this.menuExport,
        this.menuSettings,
        this.lockBtn});
        this.mainMenu.Location = new System.Drawing.Point(0, 0);
        this.mainMenu.Name = "RadMenu1";
        this.mainMenu.Size = new System.Drawing.Size(992, 36);
        this.mainMenu.TabIndex = 0;
        this.mainMenu.Text = "RadMenu1";
        // 
        // lbEmail
        // 
        this.lbEmail.AutoSize = false;
        this.lbEmail.BackColor = System.Drawing.Color.Transparent;
        this.lbEmail.Location = new System.Drawing.Point(386, 9);
        this.lbEmail.Name = "lbEmail";
        this.lbEmail.Size = new System.Drawing.Size(85, 18);
        this.lbEmail.TabIndex = 13;
        this.lbEmail.Text = "Setting";
        // 
        // RadDropDownList2
        // 
        this.ddlBlogAccount.DropDownAnimationEnabled = true;
        this.ddlBlogAccount.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
        this.ddlBlogAccount.Location = new System.Drawing.Point(758, 8);
        this.ddlBlogAccount.Name = "RadDropDownList2";
        this.ddlBlogAccount.ShowImageInEditorArea = true;
        this.ddlBlogAccount.Size = new System.Drawing.Size(223, 20);
        this.ddlBlogAccount.SortStyle = Telerik.WinControls.Enumerations.SortStyle.None;
        this.ddlBlogAccount.TabIndex = 6;
        this.ddlBlogAccount.Text = "RadDropDownList2";
        this.ddlBlogAccount.SelectedValueChanged += new System.EventHandler(this.ddlBlogAccount_SelectedValueChanged);
        // 
        // lbCategory
        // 
        this.lbCategory.BackColor = System.Drawing.Color.Transparent;
        this.lbCategory.Location = new System.Drawing.Point(686, 8);
        this.lbCategory.Name = "lbCategory";
        this.lbCategory.Size = new System.Drawing.Size(66, 18);
        this.lbCategory.TabIndex = 5;
        this.lbCategory.Text = "Category";
        // 
        // lbTable
        // 
        this.lbTable.BackColor = System.Drawing.Color.Transparent;
        this.lbTable.Location = new System.Drawing.Point(595, 9);
        this.lbTable.Name = "Table";
        this.lbTable.Size = new System.Drawing.Size(57, 16);
        this.lbTable.TabIndex = 5;
        this.lbTable.Text = "Table";
        // 
        // frmInterface
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(992, 667);
        this.Controls.Add(this.mainMenu);
        this.Controls.Add(this.tabContainer);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "frmInterface";
        this.RootElement.ApplyShapeToControl = true;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Rank Builder NEO";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PostingForm_FormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PostingForm_FormClosed);
        this.Load += new System.EventHandler(this.PostingForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtLog)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnClear)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lbTotalLing)).EndInit();
        this.pageContent.ResumeLayout(false);
        this.pageContent.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lbArticleTag)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtArticleTag)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lbArticleTitle)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtArticleTitle)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lbAddition)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtContent)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lbCount)).EndInit();
        this.pageLog.ResumeLayout(false);
        this.pageLog.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lbFailCount)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lbSuccess)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lbFail)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lbSuccess1)).EndInit();
        this.pagePost.ResumeLayout(false);
        this.pagePost.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtUrls)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabContainer)).EndInit();
        this.tabContainer.ResumeLayout(false);
        this.pageLinks.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridLinks)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataTable6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataTable7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ddlArticleAccount)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mainMenu)).EndInit();
        this.mainMenu.ResumeLayout(false);
        this.mainMenu.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lbEmail)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ddlBlogAccount)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lbCategory)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lbTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Prepares a value for a single-quoted DataView RowFilter literal by doubling its quotes; for
    /// example O'Neil becomes O''Neil, and null becomes an empty literal.
    /// </summary>
    private static string EscapeFilterValue(string value)
    {
        return value == null ? string.Empty : value.Replace("'", "''");
    }

    /// <summary>
    /// Copies the sender's text into DicGeneralSetting under the control's Tag. Any failure, such
    /// as a control without a Tag, is ignored.
    /// </summary>
    private void OnSettingChanged(object sender, EventArgs e)
    {
        isDirty = true;
        try
        {
            BaseClass.AllFunction.DicGeneralSetting[((Telerik.WinControls.RadControl)sender).Tag.ToString()] = ((Telerik.WinControls.RadControl)sender).Text;
        }
        catch
        {
        }
    }

    /// <summary>
    /// Adds a time-stamped line to the log box; threadName and data are ignored. The first entry is
    /// written without a leading line break so the log never starts with an empty line.
    /// </summary>
    public void WriteLog(string threadName, string message, object data)
    {
        try
        {
            if (txtLog.Text.Length == 0)
                txtLog.Text = DateTime.Now.ToString("HH:mm:ss") + "   " + message;
            else
                txtLog.AppendText("\r\n" + DateTime.Now.ToString("HH:mm:ss") + "   " + message);
        }
        catch
        {
        }
    }

    /// <summary>
    /// Counts one finished job as a success, or a failure when success is false, and shows both
    /// totals; url, info, step and data are not used.
    /// </summary>
    public void FinishBlog(string threadName, string url, string info, bool success, int step, object data)
    {
        if (success)
            successCount += 1;
        else
            failCount += 1;
        lbFailCount.Text = failCount.ToString();
        lbSuccess.Text = successCount.ToString();
        isDirty = true;
    }

    /// <summary>
    /// Stores a collected link under the selected blog account; links that arrive while no blog
    /// account is selected are dropped.
    /// </summary>
    public void AddLink(string link, object data)
    {
        try
        {
            if (ddlBlogAccount.SelectedValue == null)
                return;
            // The first id tried is the number of links visible for this blog plus one; for
            // example, with 3 visible rows it tries 4 first.
            int linkId = linksView.ToTable().Rows.Count;
            // An Add refused for a duplicate key raises the id and tries again; any other failure
            // leaves the loop and the link is not added.
            while (true)
            {
                linkId++;
                try
                {
                    dataSet1.Tables["LINKS"].Rows.Add(new object[] {
                        ddlBlogAccount.SelectedValue.ToString(),
                        linkId,
                        DateTime.Now,
                        link,
                        ownerKey });
                    break;
                }
                catch (ConstraintException)
                {
                }
            }
            isDirty = true;
        }
        catch
        {
        }
    }

    /// <summary>
    /// Called when one job ends. It removes the job from ListMyThread, advances the progress bar
    /// and, after the last job, hands the links on and closes the form.
    /// </summary>
    public void Finish(string threadName)
    {
        try
        {
            // The loop counts entries up to the one whose threadName matches, and that position is
            // removed; with an empty list, or no entry of that name, nothing is removed.
            int index = -1;
            foreach (MyThreadBlog thread in BaseClass.AllFunction.ListMyThread)
            {
                index += 1;
                if (thread.threadName == threadName)
                    break;
            }
            if (index > -1 && index < BaseClass.AllFunction.ListMyThread.Count && BaseClass.AllFunction.ListMyThread[index].threadName == threadName)
                BaseClass.AllFunction.ListMyThread.RemoveAt(index);
            progressBar.Value1 += 1;
            // Integer percentage; for example, 3 of 8 jobs shows 37%.
            progressBar.Text = (progressBar.Value1 * 100 / progressBar.Maximum).ToString() + "%";
            lastStatus = "StepPost";
            // Only after the last job, and only when listDiagram has an entry: its first entry is
            // removed, the grid's links are joined with CRLF into SocialArticleLink, and the form
            // closes.
            if (progressBar.Value1 == progressBar.Maximum && BaseClass.AllFunction.listDiagram.Count > 0)
            {
                BaseClass.AllFunction.listDiagram.RemoveAt(0);
                BaseClass.AllFunction.SocialArticleLink = string.Empty;
                foreach (GridViewRowInfo row in gridLinks.Rows)
                {
                    if (BaseClass.AllFunction.SocialArticleLink.Length == 0)
                        BaseClass.AllFunction.SocialArticleLink = row.Cells["Link"].Value.ToString();
                    else
                        BaseClass.AllFunction.SocialArticleLink = BaseClass.AllFunction.SocialArticleLink + "\r\n" + row.Cells["Link"].Value.ToString();
                }
                Close();
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// These MainForm callbacks have no effect in this form.
    /// </summary>
    public void FinishEmail(string threadName, string email, object data)
    {
    }

    public void FinishRSS(string threadName, object data)
    {
    }

    /// <summary>
    /// Builds all filtered views and bindings. Every other handler that uses linksView,
    /// categoryView or the bound controls depends on this having run.
    /// </summary>
    private void LoadData()
    {
        // Registers this form as AllFunction.frmLog.
        AllFunction.frmLog = this;
        dataSet1 = AppContext.Data;
        articleAccountsView = new DataView(dataSet1.Tables["ARTICLES"]);
        articleAccountsView.RowFilter = "CID = '" + EscapeFilterValue(ownerKey) + "'";
        blogAccountsView = new DataView(dataSet1.Tables["SOCIAL"]);
        blogAccountsView.RowFilter = "CID = '" + EscapeFilterValue(ownerKey) + "'";
        categoryView = new DataView(dataSet1.Tables["BLOGS"]);
        // Narrows the category view to the single BLOGS row for this ownerName and ownerKey; the
        // bindings below read and write that row.
        categoryView.RowFilter = "CID = '" + EscapeFilterValue(ownerKey) + "' AND PID = '" + EscapeFilterValue(ownerName) + "'";
        ddlArticleAccount.DisplayMember = "PID";
        ddlArticleAccount.ValueMember = "PID";
        ddlArticleAccount.DataSource = articleAccountsView;
        // The chosen posting account's PID is stored two-way in the row's ProxyUser column, so the
        // previous choice is restored on the next open.
        ddlArticleAccount.DataBindings.Add("SelectedValue", categoryView, "ProxyUser", true, DataSourceUpdateMode.OnPropertyChanged);
        ddlBlogAccount.DisplayMember = "PID";
        ddlBlogAccount.ValueMember = "PID";
        ddlBlogAccount.DataSource = blogAccountsView;
        // In the same way, the chosen blog account's PID is stored in the row's LastCreatedDate
        // column.
        ddlBlogAccount.DataBindings.Add("SelectedValue", categoryView, "LastCreatedDate", true, DataSourceUpdateMode.OnPropertyChanged);
        // linksView is assigned only after ddlBlogAccount has its data source, which is why the
        // SelectedValueChanged handler checks it for null.
        linksView = new DataView(dataSet1.Tables["LINKS"]);
        // With no blog account selected, the grid shows only links whose PID is empty or null.
        if (ddlBlogAccount.SelectedValue != null && ddlBlogAccount.SelectedValue.ToString().Length > 0)
            linksView.RowFilter = "CID = '" + EscapeFilterValue(ownerKey) + "' AND PID = '" + EscapeFilterValue(ddlBlogAccount.SelectedValue.ToString()) + "'";
        else
            linksView.RowFilter = "CID = '" + EscapeFilterValue(ownerKey) + "' AND (PID = '' OR PID IS NULL)";
        gridLinks.DataSource = linksView;
        gridLinks.Columns["PID"].IsVisible = false;
        gridLinks.Columns["CID"].IsVisible = false;
        gridLinks.Columns["AID"].IsVisible = false;
        gridLinks.Columns["Date"].Width = 130;
        gridLinks.Columns["Date"].HeaderText = "Date";
        gridLinks.Columns["Date"].ReadOnly = true;
        gridLinks.Columns["Link"].Width = 815;
        gridLinks.Columns["Link"].HeaderText = "Link";
        gridLinks.Columns["Link"].ReadOnly = true;
        Text = "Rank Builder NEO - " + ownerName;
        // The count label follows the row's ALine column until posting starts and overwrites its
        // text.
        lbCount.DataBindings.Add("Text", categoryView, "ALine", true, DataSourceUpdateMode.OnPropertyChanged);
        // Only controls whose exact type is RadTextBox and that have a Tag are bound. The Tag
        // names the column in the category row that the box edits.
        foreach (System.Windows.Forms.Control control in pageContent.Controls)
        {
            if (control.GetType() == typeof(RadTextBox))
            {
                RadTextBox textBox = (RadTextBox)control;
                if (textBox.Tag != null)
                {
                    textBox.TextChanged += new EventHandler(this.OnSettingChanged);
                    textBox.DataBindings.Add("Text", categoryView, textBox.Tag.ToString(), true, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }
        // Text boxes on the posting page are bound to the posting-account view instead of the
        // category row.
        foreach (System.Windows.Forms.Control control in pagePost.Controls)
        {
            if (control.GetType() == typeof(RadTextBox))
            {
                RadTextBox textBox = (RadTextBox)control;
                if (textBox.Tag != null)
                {
                    textBox.TextChanged += new EventHandler(this.OnSettingChanged);
                    textBox.DataBindings.Add("Text", articleAccountsView, textBox.Tag.ToString(), true, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }
        isDirty = false;
        // The content page is shown once before the posting page is left selected.
        tabContainer.SelectedPage = pageContent;
        tabContainer.SelectedPage = pagePost;
    }

    private void menuLog_Click(object sender, EventArgs e)
    {
        OptionsForm optionsForm = new OptionsForm();
        optionsForm.ShowDialog();
    }

    private void menuExport_Click(object sender, EventArgs e)
    {
        // Exports the links, as menuSettings does.
        menuSettings_Click(sender, e);
    }

    /// <summary>
    /// Empties the job list, then kills every process named "PHIx". A failed Kill is skipped so the
    /// rest are still attempted.
    /// </summary>
    public void StopAllThreads()
    {
        try
        {
            BaseClass.AllFunction.ListMyThread.Clear();
            foreach (Process process in Process.GetProcessesByName("PHIx"))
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

    /// <summary>
    /// Starts one posting job per line of txtUrls after the posting account and the blog account
    /// have both been checked.
    /// </summary>
    private void menuStart_Click(object sender, EventArgs e)
    {
        try
        {
            // Runs the same marker step as leaving the tag box, so the tag text carries the marker
            // before jobs start.
            txtArticleTag_Validated(txtArticleTag, null);
        }
        catch
        {
        }
        try
        {
            if (ddlArticleAccount.SelectedValue == null || ddlArticleAccount.SelectedValue.ToString().Length == 0)
            {
                Telerik.WinControls.RadMessageBox.Show("Post account is empty.", "Warning", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                return;
            }
        }
        catch
        {
        }
        try
        {
            if (ddlBlogAccount.SelectedValue == null || ddlBlogAccount.SelectedValue.ToString().Length == 0)
            {
                Telerik.WinControls.RadMessageBox.Show("Blog account is empty.", "Warning", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                return;
            }
        }
        catch
        {
        }
        isDirty = true;
        // Resets the counters, the job list and the URL statuses so totals from an earlier run do
        // not carry over.
        int threadCount = 0;
        failCount = 0;
        successCount = 0;
        progressBar.Text = "0%";
        BaseClass.AllFunction.ListMyThread.Clear();
        urlStatuses.Clear();
        // Every line becomes a job, blank lines included; each job is named "PostBuildpost"
        // followed by its URL, so duplicate URLs give duplicate names.
        foreach (string url in txtUrls.Lines)
        {
            BaseClass.ProfileBase profileBase = new BaseClass.ProfileBase();
            profileBase.URLName = url;
            // The MyThreadBlog instance is not kept in this method.
            new BaseClass.MyThreadBlog(BaseClass.Action.PostofflineBuildpost, profileBase, url, "PostBuildpost" + url);
            threadCount++;
        }
        try
        {
            // The maximum equals the number of jobs, so Finish reaches it exactly when every job
            // has reported.
            progressBar.Maximum = threadCount;
            progressBar.Value1 = 0;
        }
        catch
        {
        }
        // When listDiagram is empty, SocialArticleLink is rebuilt here from the grid's links,
        // joined with CRLF.
        if (BaseClass.AllFunction.listDiagram.Count == 0)
        {
            BaseClass.AllFunction.SocialArticleLink = string.Empty;
            foreach (GridViewRowInfo row in gridLinks.Rows)
            {
                if (BaseClass.AllFunction.SocialArticleLink.Length == 0)
                    BaseClass.AllFunction.SocialArticleLink = row.Cells["Link"].Value.ToString();
                else
                    BaseClass.AllFunction.SocialArticleLink = BaseClass.AllFunction.SocialArticleLink + "\r\n" + row.Cells["Link"].Value.ToString();
            }
        }
        BaseClass.AllFunction.SaveLoginInfo();
        BaseClass.AllFunction.SaveDllAction();
        // The label shows the number of jobs created.
        lbCount.Text = threadCount.ToString();
    }

    /// <summary>
    /// Bindings must exist before autoStart runs posting, so LoadData comes first.
    /// </summary>
    private void PostingForm_Load(object sender, EventArgs e)
    {
        LoadData();
        if (autoStart)
        {
            this.menuStart_Click(null, null);
        }
    }

    private void btnClear_Click(object sender, EventArgs e)
    {
        txtLog.Text = string.Empty;
    }

    /// <summary>
    /// Clearing the dropdown bindings stops them from writing into the shared category row after
    /// the form has closed.
    /// </summary>
    private void PostingForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        ddlBlogAccount.DataBindings.Clear();
        ddlArticleAccount.DataBindings.Clear();
        lbCount.Text = txtUrls.Lines.Length.ToString();
    }

    private void pageContent_Paint(object sender, PaintEventArgs e)
    {
    }

    /// <summary>
    /// Switches the links grid to the newly selected blog account. The null check covers the change
    /// that fires during LoadData, before linksView exists.
    /// </summary>
    private void ddlBlogAccount_SelectedValueChanged(object sender, EventArgs e)
    {
        isDirty = true;
        if (linksView != null && ddlBlogAccount.SelectedValue != null)
        {
            linksView.RowFilter = "CID = '" + EscapeFilterValue(ownerKey) + "' AND PID = '" + EscapeFilterValue(ddlBlogAccount.SelectedValue.ToString()) + "'";
        }
    }

    private void ddlArticleAccount_SelectedValueChanged(object sender, EventArgs e)
    {
        isDirty = true;
    }

    /// <summary>
    /// Copies title, tag, content and the grid's links into AllFunction. It then writes a small
    /// HTML head built from the SocialBase properties to result_post.html in the startup folder,
    /// replacing any earlier file, and shows BrowserForm modally.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        BrowserForm browserForm = new BrowserForm();
        string path = Path.Combine(Application.StartupPath, "result_post.html");
        StreamWriter streamWriter = null;
        BaseClass.SocialBase socialContent = new BaseClass.SocialBase();
        BaseClass.AllFunction.SocialArticleTitle = txtArticleTitle.Text;
        BaseClass.AllFunction.SocialArticleTag = txtArticleTag.Text;
        BaseClass.AllFunction.SocialArticleContent = txtContent.Text;
        string links = string.Empty;
        foreach (GridViewRowInfo row in gridLinks.Rows)
        {
            if (links.Length > 0)
                links = links + "\r\n" + row.Cells["Link"].Value.ToString();
            else
                links = row.Cells["Link"].Value.ToString();
        }
        BaseClass.AllFunction.SocialArticleLink = links;
        new BaseClass.ArticleBase();
        string content = socialContent.ArticleContent;
        string tag = socialContent.ArticleTag;
        string title = socialContent.ArticleTitle;
        // CRLF in the content becomes <br> inside the description meta tag.
        string html = "<html><head><title>" + title + "</title><meta name=\"title\" content=\"" + title + "\"><meta name=\r\n\"keywords\" content=\"" + tag + "\"><meta name=\"description\" content=\"" + content.Replace("\r\n", "<br>") + "\"></head></html>";
        try
        {
            // A write error is ignored; the finally block still closes the writer and the browser
            // form still opens.
            streamWriter = new StreamWriter(path, false);
            streamWriter.Write(html);
        }
        catch
        {
        }
        finally
        {
            if (streamWriter != null)
                streamWriter.Close();
        }
        browserForm.ShowDialog();
    }

    private void gridLinks_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
    {
        // Cancelling here suppresses the grid's context menu entirely.
        e.Cancel = true;
    }

    /// <summary>
    /// Adds a fixed marker character at the start of the box's text, once only: the Contains check
    /// keeps repeated calls from adding it again.
    /// </summary>
    private void txtArticleTag_Validated(object sender, EventArgs e)
    {
        RadTextBox textBox = (RadTextBox)sender;
        if (!textBox.Text.Contains("￿"))
            textBox.Text = "￿" + textBox.Text;
    }

    private void PostingForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            // Looks up the category row by its key, given as (ownerName, ownerKey). If no row is
            // found, the assignment that follows throws and the error is ignored.
            DataRow dataRow = categoryView.Table.Rows.Find(new object[]
            {
                ownerName,
                ownerKey
            });
            // Writes both account choices back to the row, the same columns the dropdowns are
            // bound to.
            dataRow["ProxyUser"] = ddlArticleAccount.SelectedValue;
            dataRow["LastCreatedDate"] = ddlBlogAccount.SelectedValue;
        }
        catch
        {
        }
        try
        {
            txtArticleTag_Validated(txtArticleTag, null);
        }
        catch
        {
        }
    }

    private void menuSettings_Click(object sender, EventArgs e)
    {
        // Exports links rather than opening settings; with nothing visible for the current blog
        // account it only reports an empty list.
        if (linksView.ToTable().Rows.Count > 0)
        {
            saveFileDialog1.Filter = "Text file (*.txt)|*.txt|Comma Separate Value (*.csv)|*.csv";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    ExportLinks(saveFileDialog1.FileName);
                }
                catch (Exception ex)
                {
                    Telerik.WinControls.RadMessageBox.Show(ex.Message, "Saved", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                    return;
                }
                Telerik.WinControls.RadMessageBox.Show("Success, file saved.", "Saved", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                return;
            }
        }
        else
        {
            Telerik.WinControls.RadMessageBox.Show("Link list is empty.", "Saved", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
        }
    }

    /// <summary>
    /// Writes one Link value per line from the current filtered view, whether .txt or .csv was
    /// chosen, and replaces any existing file. An error reaches the caller, and the writer is still
    /// closed.
    /// </summary>
    private void ExportLinks(string path)
    {
        StreamWriter streamWriter = null;
        try
        {
            DataTable dataTable = linksView.ToTable();
            streamWriter = new StreamWriter(path, false);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                streamWriter.WriteLine(dataRow["Link"]);
            }
        }
        finally
        {
            if (streamWriter != null)
                streamWriter.Close();
        }
    }

    private Telerik.WinControls.UI.RadMenuItem menuStart;
    private System.Windows.Forms.ImageList imageList2;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private Telerik.WinControls.UI.RadTextBox txtLog;
    private Telerik.WinControls.UI.RadButton btnClear;
    private Telerik.WinControls.UI.RadLabel lbTotalLing;
    private Telerik.WinControls.UI.RadPageViewPage pageContent;
    private Telerik.WinControls.UI.RadLabel lbCount;
    private Telerik.WinControls.UI.RadPageViewPage pageLog;
    private Telerik.WinControls.UI.RadMenuButtonItem lockBtn;
    private Telerik.WinControls.UI.RadMenuItem menuSettings;
    private Telerik.WinControls.UI.RadMenuItem menuLog;
    private System.Windows.Forms.ImageList imageList1;
    private Telerik.WinControls.UI.RadPageViewPage pagePost;
    private Telerik.WinControls.UI.RadPageView tabContainer;
    private Telerik.WinControls.UI.RadMenuItem menuExport;
    private System.Data.DataSet dataSet1;
    private System.Data.DataTable dataTable1;
    private System.Data.DataColumn dataColumn1;
    private System.Data.DataTable dataTable2;
    private System.Data.DataColumn dataColumn2;
    private System.Data.DataColumn dataColumn3;
    private System.Data.DataColumn dataColumn4;
    private System.Data.DataColumn dataColumn5;
    private System.Data.DataColumn dataColumn6;
    private System.Data.DataColumn dataColumn7;
    private System.Data.DataColumn dataColumn8;
    private System.Data.DataColumn dataColumn9;
    private System.Data.DataColumn dataColumn10;
    private System.Data.DataColumn dataColumn11;
    private System.Data.DataColumn dataColumn12;
    private System.Data.DataColumn dataColumn13;
    private System.Data.DataColumn dataColumn14;
    private System.Data.DataColumn dataColumn15;
    private System.Data.DataColumn dataColumn16;
    private System.Data.DataColumn dataColumn17;
    private System.Data.DataColumn dataColumn18;
    private System.Data.DataColumn dataColumn19;
    private System.Data.DataColumn dataColumn20;
    private System.Data.DataColumn dataColumn21;
    private System.Data.DataColumn dataColumn22;
    private System.Data.DataColumn dataColumn23;
    private System.Data.DataColumn dataColumn24;
    private System.Data.DataColumn dataColumn25;
    private System.Data.DataColumn dataColumn26;
    private System.Data.DataColumn dataColumn27;
    private System.Data.DataTable dataTable3;
    private System.Data.DataColumn dataColumn28;
    private System.Data.DataColumn dataColumn29;
    private System.Data.DataColumn dataColumn30;
    private System.Data.DataColumn dataColumn31;
    private System.Data.DataColumn dataColumn32;
    private System.Data.DataTable dataTable4;
    private System.Data.DataColumn dataColumn33;
    private System.Data.DataColumn dataColumn34;
    private System.Data.DataColumn dataColumn35;
    private System.Data.DataColumn dataColumn36;
    private System.Data.DataColumn dataColumn37;
    private System.Data.DataTable dataTable5;
    private System.Data.DataColumn dataColumn38;
    private System.Data.DataColumn dataColumn39;
    private System.Data.DataColumn dataColumn40;
    private System.Data.DataColumn dataColumn41;
    private System.Data.DataColumn dataColumn42;
    private System.Data.DataColumn dataColumn43;
    private System.Data.DataTable dataTable6;
    private System.Data.DataColumn dataColumn44;
    private System.Data.DataColumn dataColumn45;
    private System.Data.DataColumn dataColumn46;
    private System.Data.DataColumn dataColumn47;
    private System.Data.DataColumn dataColumn48;
    private System.Data.DataColumn dataColumn49;
    private System.Data.DataColumn dataColumn50;
    private System.Data.DataColumn dataColumn51;
    private System.Data.DataColumn dataColumn52;
    private System.Data.DataColumn dataColumn53;
    private System.Data.DataTable dataTable7;
    private System.Data.DataColumn dataColumn54;
    private System.Data.DataColumn dataColumn55;
    private Telerik.WinControls.UI.RadProgressBar progressBar;
    private Telerik.WinControls.UI.RadLabel lbFailCount;
    private Telerik.WinControls.UI.RadLabel lbSuccess;
    private Telerik.WinControls.UI.RadLabel lbFail;
    private Telerik.WinControls.UI.RadLabel lbSuccess1;
    private Telerik.WinControls.UI.RadLabel lbArticleTag;
    private Telerik.WinControls.UI.RadTextBox txtArticleTag;
    private Telerik.WinControls.UI.RadLabel lbAddition;
    private Telerik.WinControls.UI.RadTextBox txtContent;
    private Telerik.WinControls.UI.RadPageViewPage pageLinks;
    private Telerik.WinControls.UI.RadGridView gridLinks;
    private Telerik.WinControls.UI.RadTextBox txtUrls;
    private Telerik.WinControls.UI.RadLabel lbArticleTitle;
    private Telerik.WinControls.UI.RadTextBox txtArticleTitle;
    private Telerik.WinControls.UI.RadMenu mainMenu;
    private Telerik.WinControls.UI.RadDropDownList ddlArticleAccount;
    private Telerik.WinControls.UI.RadLabel lbTable;
    private Telerik.WinControls.UI.RadDropDownList ddlBlogAccount;
    private Telerik.WinControls.UI.RadLabel lbCategory;
    private Telerik.WinControls.UI.RadButton btnSave;
    private Telerik.WinControls.UI.RadLabel lbEmail;
    private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    /// <summary>
    /// Set in LoadData: SOCIAL rows for ownerKey, which fill the blog account list.
    /// </summary>
    private DataView blogAccountsView;
    /// <summary>
    /// LINKS rows for ownerKey and the selected blog account; the grid, the export and AddLink's
    /// starting id all use it.
    /// </summary>
    private DataView linksView;
    /// <summary>
    /// The single BLOGS row for this category that the dropdowns and text boxes are bound to.
    /// </summary>
    private DataView categoryView;
    /// <summary>
    /// ARTICLES rows for ownerKey, which fill the posting account list.
    /// </summary>
    private DataView articleAccountsView;
    /// <summary>
    /// Reset to 0 when posting starts and increased by FinishBlog.
    /// </summary>
    private int failCount;
    private int successCount;
    private System.ComponentModel.IContainer components;
}
