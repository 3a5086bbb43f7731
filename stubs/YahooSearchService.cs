// Stand-in for the Yahoo web search service and its .NET client, which can't be had here. It
// searches the plain-text pages under web/ beside the program; web/HOST/PATH stands for the page
// http://HOST/PATH.
namespace Yahoo.API
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Text.RegularExpressions;

	public class YahooSearchService
	{
		private const int SummaryContext = 40;

		/// <summary>
		/// Returns from the 1-based start up to results pages whose text holds query as a phrase,
		/// case ignored.
		/// </summary>
		public WebSearchResponse.ResultSet WebSearch(string appId, string query, string type, short results, int start, string format, bool adultOk, bool similarOk, string language)
		{
			string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "web");
			string phrase = Regex.Replace(query, @"\s+", " ").Trim();
			List<WebSearchResponse.ResultType> found = new List<WebSearchResponse.ResultType>();

			string[] files = Directory.GetFiles(root, "*", SearchOption.AllDirectories);
			Array.Sort(files, StringComparer.Ordinal);

			int matches = 0;
			foreach (string file in files)
			{
				if (found.Count >= results) break;

				string text = Regex.Replace(File.ReadAllText(file), @"\s+", " ");
				int pos = text.IndexOf(phrase, StringComparison.OrdinalIgnoreCase);
				if (pos < 0 || ++matches < start) continue;

				int from = Math.Max(0, pos - SummaryContext);
				int to = Math.Min(text.Length, pos + phrase.Length + SummaryContext);

				WebSearchResponse.ResultType result = new WebSearchResponse.ResultType();
				result.Url = "http://" + file.Substring(root.Length + 1).Replace(Path.DirectorySeparatorChar, '/');
				result.Summary = text.Substring(from, to - from);
				found.Add(result);
			}

			WebSearchResponse.ResultSet set = new WebSearchResponse.ResultSet();
			set.Result = found.ToArray();
			return set;
		}
	}

	public class WebSearchResponse
	{
		public class ResultSet
		{
			public ResultType[] Result;
		}

		public class ResultType
		{
			public string Url;
			public string Summary;
		}
	}
}
