using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace BaseClass
{
	/// <summary>
	/// The program's shared state: the window the workers report to, the running workers, the site
	/// classes built from the data file, the logs and the general settings.
	/// </summary>
	public static class AllFunction
	{
		public static MainForm frmLog;

		public static List<MyThreadBlog> ListMyThread = new List<MyThreadBlog>();

		public static Dictionary<string, BlogBase> ListArticleClass = new Dictionary<string, BlogBase>();

		public static Dictionary<string, BlogBase> ListBlogClass = new Dictionary<string, BlogBase>();

		/// <summary>
		/// Each worker's steps, keyed by the name the grids show in their fifth cell.
		/// </summary>
		public static Dictionary<string, string> DicLog = new Dictionary<string, string>();

		/// <summary>
		/// The general settings; the tagged text boxes write their text here under their Tag.
		/// </summary>
		public static Dictionary<string, string> DicGeneralSetting = new Dictionary<string, string>();

		public static List<string> listDiagram = new List<string>();

		public static string SocialArticleLink = string.Empty;

		public static string SocialArticleTitle
		{
			get { return Setting("SocialArticleTitle"); }
			set { DicGeneralSetting["SocialArticleTitle"] = value; }
		}

		public static string SocialArticleTag
		{
			get { return Setting("SocialArticleTag"); }
			set { DicGeneralSetting["SocialArticleTag"] = value; }
		}

		public static string SocialArticleContent
		{
			get { return Setting("SocialArticleContent"); }
			set { DicGeneralSetting["SocialArticleContent"] = value; }
		}

		public static string ArticleArticleSummary
		{
			get { return Setting("ArticleArticleSummary"); }
			set { DicGeneralSetting["ArticleArticleSummary"] = value; }
		}

		public static string ArticleArticleResource
		{
			get { return Setting("ArticleArticleResource"); }
			set { DicGeneralSetting["ArticleArticleResource"] = value; }
		}

		private static string DataFile => Path.Combine(Application.StartupPath, "AllAction.xml");

		/// <summary>
		/// A general setting, empty when it has not been set.
		/// </summary>
		public static string Setting(string key)
		{
			DicGeneralSetting.TryGetValue(key, out string value);
			return value ?? string.Empty;
		}

		/// <summary>
		/// Reads the data file into AppContext.Data and builds one site class per DllAction row:
		/// Article rows into ListArticleClass, Blog rows into ListBlogClass.
		/// </summary>
		public static void LoadDllAction()
		{
			AppContext.Data = new DataSet();
			AppContext.Data.ReadXml(DataFile, XmlReadMode.ReadSchema);
			ListArticleClass.Clear();
			ListBlogClass.Clear();
			foreach (DataRow row in AppContext.Data.Tables["DllAction"].Rows)
			{
				BlogBase site = row["Kind"].ToString() == "Article" ? new ArticleBase() : new BlogBase();
				site.Name = row["Name"].ToString();
				site.URL = row["URL"].ToString();
				// An XML reader may turn CRLF into LF, and the windows split the categories on CRLF.
				site.Category = row["Category"].ToString().Replace("\r\n", "\n").Replace("\n", "\r\n");
				site.UserName = row["UserName"].ToString();
				site.Password = row["Password"].ToString();
				if (site is ArticleBase)
				{
					ListArticleClass[site.Name] = site;
				}
				else
				{
					ListBlogClass[site.Name] = site;
				}
			}
		}

		/// <summary>
		/// Writes each site class's user name and password back into its DllAction row.
		/// </summary>
		public static void SaveLoginInfo()
		{
			foreach (DataRow row in AppContext.Data.Tables["DllAction"].Rows)
			{
				if (ListArticleClass.TryGetValue(row["Name"].ToString(), out BlogBase site) || ListBlogClass.TryGetValue(row["Name"].ToString(), out site))
				{
					row["UserName"] = site.UserName;
					row["Password"] = site.Password;
				}
			}
		}

		public static void SaveDllAction()
		{
			AppContext.Data.WriteXml(DataFile, XmlWriteMode.WriteSchema);
		}
	}
}
