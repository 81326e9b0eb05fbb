namespace BaseClass
{
	/// <summary>
	/// A site that posts go to, built from one DllAction row; GetName() is its key in the class
	/// lists.
	/// </summary>
	public class BlogBase
	{
		public string Name = string.Empty;

		public string URL = string.Empty;

		public string Category = string.Empty;

		public string UserName = string.Empty;

		public string Password = string.Empty;

		public string GetName()
		{
			return Name;
		}
	}

	/// <summary>
	/// An article site; summary and resource are the general settings at the time they are read.
	/// </summary>
	public class ArticleBase : BlogBase
	{
		public string ArticleCategory = string.Empty;

		public string ArticleSummary => AllFunction.ArticleArticleSummary;

		public string ArticleResource => AllFunction.ArticleArticleResource;
	}

	/// <summary>
	/// A posting target given by its URL alone.
	/// </summary>
	public class ProfileBase : BlogBase
	{
		public string URLName = string.Empty;
	}

	/// <summary>
	/// The social post's texts, read from the general settings when a property is read.
	/// </summary>
	public class SocialBase
	{
		public string ArticleTitle => AllFunction.SocialArticleTitle;

		public string ArticleTag => AllFunction.SocialArticleTag;

		public string ArticleContent => AllFunction.SocialArticleContent;
	}
}
