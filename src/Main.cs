/*
 * Runs the main window of a text checker that works on the text in one rich text editor. The web
 * check cuts the text at sentence marks, optionally into two or three parts per sentence. A
 * background thread feeds those parts to six search slots and passes each hit back to the UI
 * thread, which colors the part and files its URLs under their host in the website list. Picking a
 * host re-colors only its parts and lists its links. Other tabs mark listed keywords missing from
 * the text, find a word, and fetch synonyms from a web page to cycle through its matches, while
 * the check percentage and missing keywords stay in fields for the export.
 */
using System;
using System.Net;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Specialized;
using Duplicate_Content_Checker_Software.Code;
using Yahoo.API;
using System.Diagnostics;

namespace Duplicate_Content_Checker_Software
{
	public partial class Main : Form
	{
		/// <summary>
		/// Signatures for the calls the search thread sends to the UI thread with Invoke or
		/// BeginInvoke, since the editor and lists are only touched there.
		/// </summary>
		public delegate void CheckOnGoogleHighlightDelegate(List<WebSearchResponse.ResultType> results, Parts parts, int part);
		public delegate void CheckOnGoogleUIDelegate(int total, int processed, int found);
		public delegate void CheckOnGoogleDoneDelegate(int processed, int found, string error);
		public delegate object CheckOnGoogleGetSentenceDelegate(int start);

		/// <summary>
		/// Set by the Cancel button and by the demo limit, and read by the search loop;
		/// ThreadMethod clears it at each start.
		/// </summary>
		private bool cancel = false;
		/// <summary>
		/// Last web check share in percent, written by CheckOnGoogleDone and printed by the export.
		/// </summary>
		private int globalPercentage = 0;
		/// <summary>
		/// Total search results in the current check, used as the divisor for each host's share; it
		/// is reset when a check starts.
		/// </summary>
		private int globalFounds = 0;
		/// <summary>
		/// Keywords not found by the last keyword check, listed by the export.
		/// </summary>
		private StringCollection globalKeywordsMissing = new StringCollection();

		/// <summary>
		/// Finished part searches allowed before an unactivated copy stops the check.
		/// </summary>
		private int sentencesToProcessInDemoMode = 50;

		public Main()
		{
			InitializeComponent();

			// The licence state read here decides whether ThreadMethod applies the demo limit.
			LicenceLibrary.Licence.LoadLicence(Application.StartupPath, Properties.Resources.code);
		}

		private void copySelectionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ActiveControl = richTextBox;

			try
			{
				Clipboard.Clear();
				// Clipboard.SetText throws on an empty string, so with nothing selected the
				// clipboard is left cleared and the error is ignored.
				Clipboard.SetText(richTextBox.SelectedText);
			}
			catch
			{
			}
		}

		private void clearAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ActiveControl = richTextBox;

			try
			{
				richTextBox.Clear();
			}
			catch
			{
			}
		}

		private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ActiveControl = richTextBox;

			try
			{
				richTextBox.SelectAll();
			}
			catch
			{
			}
		}

		private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ActiveControl = richTextBox;

			try
			{
				richTextBox.SelectedText = Clipboard.GetText();
			}
			catch
			{
			}
		}

		private void checkOnGoogleButton_Click(object sender, EventArgs e)
		{
			ParameterizedThreadStart start = new ParameterizedThreadStart(ThreadMethod);
			Thread thread = new Thread(start);
			// A background thread does not keep the process alive after the window closes.
			thread.IsBackground = true;

			// Clears earlier highlights and results before a new check; globalFounds must start at
			// zero because host shares divide by it.
			richTextBox.SelectAll();
			richTextBox.SelectionBackColor = Color.White;
			richTextBox.Select(0, 0);

			websiteListBox.Items.Clear();
			linksPanel.Controls.Clear();
			globalFounds = 0;

			EnableDisableCheckOnGoogle(false);
			// The text length is read here on the UI thread and passed in; it is used only to
			// scale the progress bar.
			thread.Start(richTextBox.TextLength);
		}

		private void ThreadMethod(object totalLengthObject)
		{
			cancel = false;
			// Parts per sentence come from the radio buttons: 1, 2 or 3.
			int parts = 1;
			if (splitInTwoPartsRadioButton.Checked == true) parts = 2;
			if (splitInThreePartsRadioButton.Checked == true) parts = 3;

			int founds = 0;
			int processed = 0;
			int totalLength = (int)totalLengthObject;

			int start = 0;
			string error = null;

			try
			{
				bool endSearch = false;
				Queue<DictionaryEntry> partsToSearch = new Queue<DictionaryEntry>();
				List<ThreadSearch> threadSearch = new List<ThreadSearch>();

				// Six search slots are polled in turn; a slot that is Unstarted or Finished can
				// take new work.
				for (int z = 0; z < 6; z++) threadSearch.Add(new ThreadSearch());

				while (cancel == false)
				{
					for (int i = 0; i < threadSearch.Count; i++)
					{
						if (threadSearch[i].SearchStatus == ThreadSearch.Status.Unstarted || threadSearch[i].SearchStatus == ThreadSearch.Status.Finished)
						{
							if (threadSearch[i].SearchStatus == ThreadSearch.Status.Finished)
							{
								// A failed search ends the check and is reported in its place.
								if (threadSearch[i].Error != null) throw threadSearch[i].Error;

								// Counts finished part searches, not sentences; this count and
								// founds give the final percentage.
								processed++;

								// Once the limit is reached, the loop stops at its next check
								// without waiting for slots still searching.
								if (LicenceLibrary.Licence.IsActivated == false && processed >= sentencesToProcessInDemoMode) cancel = true;

								if (threadSearch[i].SearchResult == true)
								{
									this.Invoke(new CheckOnGoogleHighlightDelegate(CheckOnGoogleHighlight), threadSearch[i].Results, threadSearch[i].Parts, threadSearch[i].PartsIndex);
									founds++;
								}

								// A collected slot is ready again, so its result is counted once.
								threadSearch[i] = new ThreadSearch();
							}

							// A sentence is fetched only when the queue is empty, so the parts of
							// at most one sentence wait at a time.
							if (partsToSearch.Count == 0)
							{
								object sentenceObj = this.Invoke(new CheckOnGoogleGetSentenceDelegate(CheckOnGoogleGetSentence), start);
								if (sentenceObj != null)
								{
									Sentence sentence = sentenceObj as Sentence;
									Parts partsObj = new Parts(sentence, parts);

									// Empty parts are not queued, so a sentence may add fewer
									// entries than the chosen count.
									for (int z = 0; z < parts; z++) if (string.IsNullOrEmpty(partsObj.PartsStrings[z]) == false)
										{
											DictionaryEntry entry = new DictionaryEntry(partsObj, z);
											partsToSearch.Enqueue(entry);
										}

									// Skips the sentence mark, so the next lookup starts after it.
									// Progress uses sentence.End: a sentence ending at 450 of 1000
									// characters shows 45%.
									start = sentence.End + 1;
									this.Invoke(new CheckOnGoogleUIDelegate(CheckOnGoogleUI), totalLength, sentence.End, founds);
								}
								else endSearch = true;
							}

							if (partsToSearch.Count > 0)
							{
								DictionaryEntry entry = partsToSearch.Dequeue();
								Parts partsObj = (Parts)entry.Key;
								int z = (int)entry.Value;

								threadSearch[i].Search(partsObj, z);
							}
						}
					}

					bool stillSearch = false;
					for (int i = 0; i < threadSearch.Count; i++) if (threadSearch[i].SearchStatus != ThreadSearch.Status.Unstarted) stillSearch = true;
					// Leave only when no sentence remains and no slot is still searching or holds
					// an uncollected result. Otherwise late results would be dropped.
					if (stillSearch == false && endSearch == true)
					{
						break;
					}

					// Polls every 50 ms while searches run.
					Thread.Sleep(50);
				}
			}
			catch (Exception ex)
			{
				error = ex.Message;
			}

			// BeginInvoke lets the thread end without waiting for the UI; any error message is
			// passed on for display.
			this.BeginInvoke(new CheckOnGoogleDoneDelegate(CheckOnGoogleDone), processed, founds, error);
		}

		public object CheckOnGoogleGetSentence(int start)
		{
			try
			{
				// Finds the first of these four marks at or after start. The sentence runs from
				// start up to, but not including, the mark. Text after the last mark is never
				// returned, and the null result ends the search.
				int end = richTextBox.Find(new char[] { '.', '!', '?', ';' }, start);

				if (end >= 0)
				{
					// Selecting moves the editor's selection, so this must run on the UI thread.
					richTextBox.Select(start, end - start);
					string text = richTextBox.SelectedText;
					Sentence sentence = new Sentence(start, end, text);

					return sentence;
				}
			}
			catch
			{
			}

			return null;
		}

		public void CheckOnGoogleHighlight(List<WebSearchResponse.ResultType> results, Parts parts, int part)
		{
			try
			{
				// Nothing is recorded for an empty part.
				if (string.IsNullOrEmpty(parts.PartsStrings[part]) == true) return;

				// Adds every result, including URLs a host already has, so the per-host shares in
				// the list divide by this total.
				globalFounds += results.Count;

				foreach (WebSearchResponse.ResultType result in results)
				{
					string clean = result.Url.Replace("https://", "").Replace("http://", "").Replace("www.", "");

					int slashPos = clean.IndexOf("/");
					if (slashPos >= 0)
					{
						string website = clean.Substring(0, slashPos);

						bool found = false;
						int pos = -1;

						// Existing entries are matched by their display text against the host.
						for (int i = 0; i < websiteListBox.Items.Count; i++) if (websiteListBox.Items[i].ToString() == website)
							{
								pos = i;
								found = true;
								break;
							}

						if (found == true)
						{
							WebSite site = (websiteListBox.Items[pos] as WebSite);

							bool foundResult = false;
							foreach (WebSearchResponse.ResultType res in site.Results) if (res.Url == result.Url)
								{
									foundResult = true;
									break;
								}

							// A URL already stored under the host is not added twice, but the
							// part's point is still added, so Points counts results rather than
							// distinct URLs.
							if (foundResult == false) site.Results.Add(result);
							site.Points.Add(parts.Points[part]);
						}
						else
						{
							WebSite site = new WebSite(website);
							site.Results.Add(result);
							site.Points.Add(parts.Points[part]);

							websiteListBox.Items.Add(site);
						}
					}
					else
					{
						WebSite site = new WebSite(clean);
						site.Results.Add(result);
						site.Points.Add(parts.Points[part]);

						websiteListBox.Items.Add(site);
					}
				}

				toolStripStatusLabel1.Text = "Found duplicated: \"" + parts.PartsStrings[part] + "\"";

				// Part 0, which is also the full-sentence case, is red; part 1 is green and part 2
				// is blue.
				Color color = Color.Red;
				if (part == 1) color = Color.Green;
				if (part == 2) color = Color.Blue;

				// Points hold the start offset in X and the end offset in Y, so the length is Y
				// minus X.
				richTextBox.Select(parts.Points[part].X, parts.Points[part].Y - parts.Points[part].X);
				richTextBox.SelectionBackColor = color;
			}
			catch
			{
			}
		}

		private void websiteListBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (websiteListBox.Items.Count > 0 && websiteListBox.SelectedIndex >= 0 && websiteListBox.Items[websiteListBox.SelectedIndex] is WebSite)
			{
				WebSite site = websiteListBox.Items[websiteListBox.SelectedIndex] as WebSite;

				// Disposing a link removes it from the panel and frees its window handle.
				while (linksPanel.Controls.Count > 0) linksPanel.Controls[0].Dispose();
				// Links are stacked top to bottom, each placed below the height of the one before.
				int y = 0;

				foreach (WebSearchResponse.ResultType result in site.Results)
				{
					LinkLabel ll = new LinkLabel();
					ll.AutoSize = false;
					ll.Location = new Point(0, y);
					ll.Size = new Size(500, 15);
					ll.Text = result.Url;
					ll.Click += new EventHandler(ll_Click);

					linksPanel.Controls.Add(ll);

					y += ll.Height;
				}

				// A host's share of all results in the check; for example 3 points out of 12
				// results gives 25.
				int duplicatePercentWebsite = (site.Points.Count * 100) / globalFounds;
				domainFoundsLabel.Text = string.Format("{0}% from found content is from {1}", duplicatePercentWebsite, site.ToString());

				// Wipes all colors, then paints only this host's parts red.
				richTextBox.SelectAll();
				richTextBox.SelectionBackColor = Color.White;
				richTextBox.DeselectAll();

				foreach (Point p in site.Points)
				{
					richTextBox.Select(p.X, p.Y - p.X);
					richTextBox.SelectionBackColor = Color.Red;
				}

				richTextBox.Select(0, 0);
				richTextBox.DeselectAll();
			}
		}

		private void ll_Click(object sender, EventArgs e)
		{
			LinkLabel ll = sender as LinkLabel;

			Uri uri;
			// Only absolute http or https URLs are opened, through the system's default handler.
			if (ll == null || !Uri.TryCreate(ll.Text, UriKind.Absolute, out uri)) return;
			if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps) return;

			Process.Start(uri.AbsoluteUri);
		}

		public void CheckOnGoogleUI(int total, int processed, int found)
		{
			try
			{
				// Clamped at 100 in case the position passes the length read at start.
				int percent = (processed * 100) / total;
				if (percent > 100) percent = 100;

				checkOnGoogleProgressBar1.Value = percent;
				checkOnGoogleStatusLabel.Text = found.ToString() + " found";
			}
			catch
			{
			}
		}

		public void CheckOnGoogleDone(int processed, int found, string error)
		{
			try
			{
				EnableDisableCheckOnGoogle(true);
				toolStripStatusLabel1.Text = string.Empty;

				// Share of finished part searches that had hits. For example, 7 of 20 gives 35. With
				// no part searched, nothing was found.
				int res = processed > 0 ? (found * 100) / processed : 0;
				if (res > 100) res = 100;

				checkOnGoogleStatusLabel.Text = "Duplicate content found on web is: " + res.ToString() + "%";
				globalPercentage = res;
				// The share of the parts searched before a failure stays for the export.
				if (error != null) checkOnGoogleStatusLabel.Text = "Check failed: " + error;
			}
			catch
			{
			}
		}

		private void EnableDisableCheckOnGoogle(bool enabled)
		{
			try
			{
				// The Cancel button is enabled exactly when the start, export and mode controls
				// are not.
				cancelCheckOnGoogleButton.Enabled = !enabled;
				exportButton.Enabled = checkOnGoogleButton.Enabled = fullSentencesRadioButton.Enabled = splitInTwoPartsRadioButton.Enabled = splitInThreePartsRadioButton.Enabled = enabled;
				this.ActiveControl = richTextBox;
				websiteListBox.Enabled = linksPanel.Enabled = enabled;
				richTextBox.Focus();
			}
			catch
			{
			}
		}

		private void cancelCheckOnGoogleButton_Click(object sender, EventArgs e)
		{
			cancel = true;
		}

		private void exportButton_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.Filter = ".rtf (Rich Text Format)|*.rtf";

			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string text = string.Format("Duplicate percentage: {0}%\r\n", globalPercentage.ToString());

				string output = string.Empty;
				// Joins names with ", " and trims the trailing separator, so "a, b, " becomes "a,
				// b"; with none missing, nothing follows the label.
				foreach (string s in globalKeywordsMissing) output += s + ", ";
				if (output.Length > 0) output = output.Remove(output.Length - 2);

				text += string.Format("Missing keywords: {0}\r\n\r\n", output);

				richTextBox.Select(0, 0);
				// The header is inserted at the top and styled only for the saved file. It is
				// removed again after saving, so the editor text is unchanged. Its length is taken
				// from the editor, which may keep each "\r\n" as one character or as two.
				int before = richTextBox.TextLength;
				richTextBox.SelectedText = text;
				int length = richTextBox.TextLength - before;
				richTextBox.Select(0, length);
				richTextBox.SelectionBackColor = Color.White;
				richTextBox.SelectionFont = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Bold);

				// SaveFile with only a path writes Rich Text Format, keeping the editor's colors.
				richTextBox.SaveFile(saveFileDialog1.FileName);

				richTextBox.Select(0, length);
				richTextBox.SelectedText = string.Empty;
			}
		}

		private void checkKeywordsNowButton_Click(object sender, EventArgs e)
		{
			// A new collection, so keywords from earlier runs are not kept.
			globalKeywordsMissing = new StringCollection();

			this.Cursor = Cursors.WaitCursor;
			keywordsTextBox.SelectAll();
			keywordsTextBox.SelectionBackColor = Color.White;
			keywordsTextBox.DeselectAll();

			// Runs on the UI thread; the editor and tabs stay disabled until the scan ends.
			richTextBox.Enabled = tabControl1.Enabled = false;

			int missing = 0;
			string[] lines = keywordsTextBox.Lines;

			for (int i = 0; i < lines.Length; i++)
			{
				// Each keyword line is searched as a whole word from the start, without matching
				// case. A miss is colored red in the keyword box and kept for the export.
				int pos = richTextBox.Find(lines[i], 0, RichTextBoxFinds.WholeWord);

				if (pos < 0)
				{
					int linePos = keywordsTextBox.GetFirstCharIndexFromLine(i);
					int linePosLength = lines[i].Length;

					keywordsTextBox.Select(linePos, linePosLength);
					keywordsTextBox.SelectionBackColor = Color.Red;

					globalKeywordsMissing.Add(lines[i]);

					missing++;
				}
			}

			checkKeywordsStatusLabel.Text = missing.ToString() + " keyword(s) missing";

			richTextBox.Enabled = tabControl1.Enabled = true;

			keywordsTextBox.DeselectAll();
			this.Cursor = Cursors.Default;
		}

		private void findAllButton_Click(object sender, EventArgs e)
		{
			string find = selectAWordTextBox.Text;

			try
			{
				this.Cursor = Cursors.WaitCursor;

				richTextBox.SelectAll();
				richTextBox.SelectionBackColor = Color.White;
				richTextBox.DeselectAll();

				richTextBox.Enabled = tabControl1.Enabled = false;

				int founds = 0;
				int pos = 0;

				do
				{
					// Continues one character after each match start until Find returns -1,
					// painting each match red.
					pos = richTextBox.Find(find, pos, RichTextBoxFinds.WholeWord);

					if (pos >= 0)
					{
						try
						{
							richTextBox.Select(pos, find.Length);
							richTextBox.SelectionBackColor = Color.Red;

							pos++;
							founds++;
						}
						catch
						{
						}
					}
				}
				while (pos >= 0);

				replaceStatusLabel.Text = founds.ToString() + " found word(s)";
			}
			catch
			{
			}
			finally
			{
				// Restores the controls and cursor even if a search throws.
				richTextBox.Enabled = tabControl1.Enabled = true;
				richTextBox.Select(0, 0);
				this.Cursor = Cursors.Default;
			}
		}

		private void generateThesaurusButton_Click(object sender, EventArgs e)
		{
			replaceWithListBox.Items.Clear();
			finalListBox.Items.Clear();
			intermediarTextBox.Text = string.Empty;

			this.Cursor = Cursors.WaitCursor;

			try
			{
				WebClient client = new WebClient();
				// Downloads the results page for the word; any failure leaves the list holding
				// what was added so far.
				string html = client.DownloadString("http://thesaurus.reference.com/browse/" + selectAWordTextBox.Text);

				int start = -1;

				while (true)
				{
					start = html.IndexOf("href=\"/browse/", start + 1);

					if (start >= 0)
					{
						// 14 is the length of the href="/browse/ prefix. The word runs to the next
						// quote, with %20 turned back into spaces.
						int s = start + 14;
						int end = html.IndexOf('"', s);
						string word = html.Substring(s, end - s);
						word = word.Replace("%20", " ");

						// The searched word itself is not offered.
						if (word != selectAWordTextBox.Text) replaceWithListBox.Items.Add(word);
					}
					else break;
				}
			}
			catch
			{
			}

			this.Cursor = Cursors.Default;
		}

		private void replaceWithListBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Copies the chosen synonym into the edit box so it can be changed before Add.
			if (replaceWithListBox.Items.Count > 0 && replaceWithListBox.SelectedIndex >= 0) intermediarTextBox.Text = replaceWithListBox.Items[replaceWithListBox.SelectedIndex].ToString();
		}

		private void addToFinalListButton_Click(object sender, EventArgs e)
		{
			if (intermediarTextBox.Text.Length > 0) finalListBox.Items.Add(intermediarTextBox.Text);
		}

		private void finalListBoxClearAllButton_Click(object sender, EventArgs e)
		{
			finalListBox.Items.Clear();
		}

		private void replaceButton_Click(object sender, EventArgs e)
		{
			// Needs a word and at least one replacement.
			if (finalListBox.Items.Count == 0 || selectAWordTextBox.Text.Length == 0) return;

			int replaceItemIndex = 0;
			string find = selectAWordTextBox.Text;

			try
			{
				this.Cursor = Cursors.WaitCursor;

				richTextBox.SelectAll();
				richTextBox.SelectionBackColor = Color.White;
				richTextBox.DeselectAll();

				richTextBox.Enabled = tabControl1.Enabled = false;

				int replaced = 0;
				int pos = 0;

				do
				{
					pos = richTextBox.Find(find, pos, RichTextBoxFinds.WholeWord);

					if (pos >= 0)
					{
						try
						{
							// Replacements are used in turn and wrap around: with a and b, matches
							// one to three get a, b, a. Each is lowercased first.
							string replaceWith = finalListBox.Items[replaceItemIndex].ToString().ToLower();

							replaceItemIndex++;
							if (replaceItemIndex >= finalListBox.Items.Count) replaceItemIndex = 0;

							richTextBox.Select(pos, find.Length);

							// Keeps a leading capital: "Fast" replaced with "quick" becomes
							// "Quick".
							if (char.IsUpper(richTextBox.SelectedText[0])) richTextBox.SelectedText = char.ToUpper(replaceWith[0]) + replaceWith.Substring(1);
							else richTextBox.SelectedText = replaceWith;

							richTextBox.DeselectAll();
							// Colors the inserted word, whose length may differ from the found
							// one.
							richTextBox.Select(pos, replaceWith.Length);
							richTextBox.SelectionBackColor = Color.Red;

							// Resumes one character after the start of the inserted word.
							pos++;
							replaced++;
						}
						catch
						{
						}
					}
				}
				while (pos >= 0);

				replaceStatusLabel.Text = replaced.ToString() + " replaced word(s)";
			}
			catch
			{
			}
			finally
			{
				richTextBox.Enabled = tabControl1.Enabled = true;
				richTextBox.Select(0, 0);
				richTextBox.DeselectAll();
				this.Cursor = Cursors.Default;
			}
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void licenceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens the licence dialog as modal to this window.
			Licence.Main licence = new Licence.Main();
			licence.ShowDialog(this);
		}

		private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			AboutBox about = new AboutBox();
			about.ShowDialog(this);
		}
	}
}
