namespace BaseClass
{
	/// <summary>
	/// The callbacks that the workers call on the window that started them (AllFunction.frmLog).
	/// FinishBlog's bool means success.
	/// </summary>
	public interface MainForm
	{
		void WriteLog(string threadName, string message, object sender);

		void FinishBlog(string threadName, string link, string message, bool success, int count, object sender);

		void AddLink(string link, object sender);

		void Finish(string threadName);

		void FinishEmail(string threadName, string email, object sender);

		void FinishRSS(string threadName, object sender);
	}

	/// <summary>
	/// What a worker posts: an article with login (MainWindow), an article to a channel
	/// (BlogPosterForm2), or an article to a URL without login (PostingForm).
	/// </summary>
	public enum Action
	{
		Blog,
		PostofflineBuildpost,
		poss
	}
}
