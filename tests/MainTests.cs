/*
 * Drives the real main window on one UI thread: each test gets a freshly shown window, fills
 * controls, clicks buttons and reads labels, lists and highlighted ranges back. Long checks are
 * awaited by Pump, which spins the message loop until a condition holds. Dialogs are answered by a
 * timer armed with OnDialog before the click that opens them. Searches read the pages under web/
 * beside the tests, and the thesaurus test starts a local Python server and routes web requests to
 * it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Duplicate_Content_Checker_Software;
using Duplicate_Content_Checker_Software.Code;
using Xunit;
using Yahoo.API;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the main window as Program creates it: controls are found by name, menu items through
/// their strips, and modal dialogs are read and closed from a timer.
/// </summary>
public class MainTests : IDisposable
{
	/// <summary>
	/// Three sentences; the tests expect the third to be found on example.org and the whole to be
	/// listed under two sites.
	/// </summary>
	private const string FoundText = "The quick brown fox jumps over the lazy dog. Nobody has ever written this sentence before today. Reading every day keeps the mind sharp and curious.";

	/// <summary>
	/// xUnit builds a new instance for each test, so every test has its own window, disposed in
	/// Dispose.
	/// </summary>
	private Main main = new Main();
	private RichTextBox editor;

	public MainTests()
	{
		// Showing creates the window's handles and runs its load, as starting the program would.
		main.Show();
		editor = Find<RichTextBox>("richTextBox");
	}

	public void Dispose()
	{
		main.Dispose();
	}

	private T Find<T>(string name) where T : Control
	{
		// Searches nested controls as well; a missing name throws on the empty result instead of
		// returning null.
		return (T)main.Controls.Find(name, true)[0];
	}

	private ToolStripMenuItem MenuItem(string menu, string item)
	{
		// Menu texts keep their mnemonic ampersands, so callers pass names such as "&Help".
		ToolStripMenuItem top = Find<MenuStrip>("menuStrip1").Items.Cast<ToolStripMenuItem>().First(i => i.Text == menu);
		return top.DropDownItems.Cast<ToolStripMenuItem>().First(i => i.Text == item);
	}

	private static void Pump(Func<bool> until)
	{
		// A running check gets up to a minute; the assertion after the loop fails the test if the
		// condition never came true.
		DateTime end = DateTime.Now.AddSeconds(60);
		while (!until() && DateTime.Now < end)
		{
			// Processing messages lets timers, progress updates and finished searches reach the
			// window while the test waits.
			Application.DoEvents();
			Thread.Sleep(10);
		}
		Assert.True(until());
	}

	/// <summary>Runs handle on the first other form that opens, while the caller's dialog is modal.</summary>
	private void OnDialog(Action<Form> handle)
	{
		// A Windows Forms timer still ticks inside a modal dialog's message loop, so it can act
		// while the click that opened the dialog has not returned; it must be armed before that
		// click.
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		timer.Interval = 100;
		timer.Tick += delegate
		{
			// Any visible form other than the main window counts as the dialog; ticks before it
			// appears just return.
			Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != main && f.Visible);
			if (dialog == null) return;
			// Stopped before handling so a later tick can't handle the same dialog twice.
			timer.Stop();
			handle(dialog);
		};
		timer.Start();
	}

	/// <summary>Clicks a button as a user would, on its own tab.</summary>
	private void Click(string name)
	{
		Button button = Find<Button>(name);
		// PerformClick does nothing for a button that can't be selected, as on a hidden tab, so
		// its tab is shown first; the cast needs the button to sit directly on a tab page.
		Find<TabControl>("tabControl1").SelectedTab = (TabPage)button.Parent;
		button.PerformClick();
	}

	/// <summary>The editor ranges that a check found on a site and highlighted.</summary>
	private Point[] Points(string site)
	{
		// First throws if the check listed no site of that name.
		return Find<ListBox>("websiteListBox").Items.Cast<WebSite>().First(s => s.ToString() == site).Points.ToArray();
	}

	private void Check(string text, string mode)
	{
		editor.Text = text;
		Find<RadioButton>(mode).Checked = true;
		Click("checkOnGoogleButton");
		// The check button stays disabled while a check runs, so its return to enabled marks the
		// end.
		Pump(() => Find<Button>("checkOnGoogleButton").Enabled);
	}

	private static string[] Texts(Control parent)
	{
		return parent.Controls.Cast<Control>().Select(c => c.Text).ToArray();
	}

	[Fact]
	public void WindowOpensWithItsTabsAndStartingText()
	{
		TabControl tabs = Find<TabControl>("tabControl1");
		Assert.Equal(new[] { "Check Content", "Check Keywords", "Replace from Thesaurus" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
		Assert.Equal("Paste the text to check here.", editor.Text);
	}

	[Fact]
	public void HelpMenuOpensAboutAndLicenceDialogs()
	{
		string[] about = null;
		// Texts are read while the dialog is open, then the accept button closes it so the menu
		// click can return.
		OnDialog(dialog => { about = Texts(dialog); ((Button)dialog.AcceptButton).PerformClick(); });
		MenuItem("&Help", "&About").PerformClick();
		// Both strings come from the assembly attributes that AboutBox reads.
		Assert.Contains("Web Duplicate Finder", about);
		Assert.Contains("Version 1.0.0.0", about);

		string[] licence = null;
		OnDialog(dialog => { licence = Texts(dialog); ((Button)dialog.AcceptButton).PerformClick(); });
		MenuItem("&Help", "&Licence").PerformClick();
		// IsActivated is always false here, so the dialog reports no activation.
		Assert.Contains("This copy is not activated.", licence);
	}

	[Fact]
	public void ContextMenuCopiesClearsSelectsAndPastes()
	{
		ToolStripItemCollection items = editor.ContextMenuStrip.Items;
		editor.Text = "alpha beta";
		// Offset 6, length 4 selects "beta".
		editor.Select(6, 4);

		items["copySelectionToolStripMenuItem"].PerformClick();
		items["selectAllToolStripMenuItem"].PerformClick();
		Assert.Equal(editor.TextLength, editor.SelectionLength);
		items["clearAllToolStripMenuItem"].PerformClick();
		Assert.Equal(string.Empty, editor.Text);
		items["pasteToolStripMenuItem"].PerformClick();
		// The paste restores the word copied before the clear, through the clipboard.
		Assert.Equal("beta", editor.Text);
	}

	[Fact]
	public void FileExitClosesTheWindow()
	{
		MenuItem("&File", "E&xit").PerformClick();
		// The test waits until the window is no longer visible.
		Pump(() => !main.Visible);
	}

	[Fact]
	public void CheckKeywordsCountsTheMissingOnes()
	{
		editor.Text = "Gardens need water in the summer today.";
		Find<RichTextBox>("keywordsTextBox").Text = "water\nsunshine\nsummer";

		Click("checkKeywordsNowButton");

		// Of the three keywords only "sunshine" is absent from the text.
		Assert.Equal("1 keyword(s) missing", Find<Label>("checkKeywordsStatusLabel").Text);
	}

	[Fact]
	public void FindAllCountsWholeWords()
	{
		editor.Text = "fox and foxes and fox again";
		Find<TextBox>("selectAWordTextBox").Text = "fox";

		Click("findAllButton");

		// "foxes" holds "fox" but is not a whole word, so only the two standalone words count.
		Assert.Equal("2 found word(s)", Find<Label>("replaceStatusLabel").Text);
	}

	[Fact]
	public void CheckWithFullSentencesFindsSentencesAndListsSites()
	{
		Check(FoundText, "fullSentencesRadioButton");

		Assert.Equal("Duplicate content found on web is: 66%", Find<Label>("checkOnGoogleStatusLabel").Text);
		Assert.Equal(new[] { "example.com", "example.org" }, Find<ListBox>("websiteListBox").Items.Cast<object>().Select(s => s.ToString()).OrderBy(s => s));
		int reading = FoundText.IndexOf("Reading");
		// The range ends at the final period's offset, FoundText.Length - 1.
		Assert.Equal(new[] { new Point(reading, FoundText.Length - 1) }, Points("example.org"));

		// A secure link is listed under its host, not under its scheme.
		WebSearchResponse.ResultType secure = new WebSearchResponse.ResultType { Url = "https://www.example.net/page.txt" };
		main.CheckOnGoogleHighlight(new List<WebSearchResponse.ResultType> { secure }, new Parts(new Sentence(0, 3, "The"), 1), 0);
		Assert.Equal(new[] { new Point(0, 3) }, Points("example.net"));

		// A search that fails is reported, not taken for text without duplicates.
		string web = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "web");
		// With the folder renamed the search finds no pages and throws; finally restores it even
		// when the check itself throws.
		Directory.Move(web, web + ".off");
		try
		{
			Check(FoundText, "fullSentencesRadioButton");
		}
		finally
		{
			Directory.Move(web + ".off", web);
		}
		Assert.StartsWith("Check failed: ", Find<Label>("checkOnGoogleStatusLabel").Text);
	}

	[Fact]
	public void SplitModesFindEachPart()
	{
		Check("The quick brown fox jumps over the lazy dog.", "splitInTwoPartsRadioButton");
		// Nine words split five and four: "The quick brown fox jumps" is 0 to 25 and "over the
		// lazy dog" 26 to 43, where 43 is the period, so runs stop before the terminator; Distinct
		// drops the repeat from a second page.
		Assert.Equal(new[] { new Point(0, 25), new Point(26, 43) }, Points("example.com").Distinct().OrderBy(p => p.X));

		Check("The quick brown fox jumps over the lazy dog.", "splitInThreePartsRadioButton");
		// Three runs of three words: "The quick brown" 0 to 15, "fox jumps over" 16 to 30, "the
		// lazy dog" 31 to 43.
		Assert.Equal(new[] { new Point(0, 15), new Point(16, 30), new Point(31, 43) }, Points("example.com").Distinct().OrderBy(p => p.X));
	}

	[Fact]
	public void SelectingASiteListsItsLinksAndShare()
	{
		// Checked twice: a second check must not halve the shares of the first.
		Check(FoundText, "fullSentencesRadioButton");
		Check(FoundText, "fullSentencesRadioButton");
		ListBox sites = Find<ListBox>("websiteListBox");

		sites.SelectedIndex = sites.Items.Cast<object>().Select(s => s.ToString()).ToList().IndexOf("example.com");

		Assert.Equal("75% from found content is from example.com", Find<Label>("domainFoundsLabel").Text);
		Assert.Equal(new[] { "http://www.example.com/blog/post.txt", "http://www.example.com/news.txt" }, Texts(Find<Panel>("linksPanel")).OrderBy(s => s));
	}

	[Fact]
	public void CancelStopsARunningCheck()
	{
		// Two hundred sentences make a check long enough to cancel midway.
		editor.Text = string.Concat(Enumerable.Repeat("Nobody has ever written this sentence before today. ", 200));
		ProgressBar progress = Find<ProgressBar>("checkOnGoogleProgressBar1");
		Button check = Find<Button>("checkOnGoogleButton");

		Click("checkOnGoogleButton");
		// Cancelling only once progress has moved ensures the check is really running.
		Pump(() => progress.Value > 0);
		Click("cancelCheckOnGoogleButton");
		Pump(() => check.Enabled);

		Assert.False(Find<Button>("cancelCheckOnGoogleButton").Enabled);
		// Progress must have started yet stopped well short of the end.
		Assert.InRange(progress.Value, 1, 9);
	}

	[Fact]
	public void TrialStopsAfterFiftyPartSearches()
	{
		Check(string.Concat(Enumerable.Repeat("The quick brown fox jumps over the lazy dog. ", 80)), "fullSentencesRadioButton");

		// Each found sentence stands on two pages of the site; the slots still running when the
		// limit is reached may finish too.
		Assert.InRange(Points("example.com").Length / 2, 50, 55);
	}

	[Fact]
	public void PartsCutWordsIntoEvenRunsWithEditorOffsets()
	{
		// Five words over two runs: the first takes three, "one" at 1 to "three" ending at 15, so
		// 11 to 25 with Start 10; "four five" runs 16 to 25, giving 26 to 35.
		Parts two = new Parts(new Sentence(10, 29, " one two  three\nfour five"), 2);
		Assert.Equal(new[] { "one two  three", "four five" }, two.PartsStrings);
		Assert.Equal(new[] { new Point(11, 25), new Point(26, 35) }, two.Points);

		Parts three = new Parts(new Sentence(0, 7, "one two"), 3);
		// Two words over three runs: 2 / 3 is 0 with remainder 2, so the first two runs take one
		// word and the third is empty.
		Assert.Equal(new[] { "one", "two", string.Empty }, three.PartsStrings);
	}

	[Fact]
	public void GenerateThesaurusListsSynonymsForTheFinalList()
	{
		// Binding port 0 lets the system pick a free port, which is released for the server to
		// take.
		TcpListener free = new TcpListener(IPAddress.Loopback, 0);
		free.Start();
		int port = ((IPEndPoint)free.LocalEndpoint).Port;
		free.Stop();
		// The server script is started from the test directory with the chosen port as its
		// argument.
		Process server = Process.Start(new ProcessStartInfo("python3", "thesaurus.py " + port) { UseShellExecute = false, RedirectStandardError = true, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
		IWebProxy proxy = WebRequest.DefaultWebProxy;
		try
		{
			// Waits until the server accepts a connection before any request is sent.
			Pump(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } });
			// Routing every web request through the local server answers the thesaurus lookup
			// without the internet.
			WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
			ListBox synonyms = Find<ListBox>("replaceWithListBox");
			ListBox final = Find<ListBox>("finalListBox");
			TextBox box = Find<TextBox>("intermediarTextBox");
			Find<TextBox>("selectAWordTextBox").Text = "big";

			Click("generateThesaurusButton");
			Assert.Equal(new[] { "large", "huge", "great", "sizable", "king size" }, synonyms.Items.Cast<string>());

			synonyms.SelectedIndex = 4;
			// Selecting a synonym copies it into the box that feeds the final list.
			Assert.Equal("king size", box.Text);
			Click("addToFinalListButton");
			box.Text = string.Empty;
			// An empty box adds nothing, so the final list keeps only "king size".
			Click("addToFinalListButton");
			Assert.Equal(new[] { "king size" }, final.Items.Cast<string>());

			Click("finalListBoxClearAllButton");
			Assert.Empty(final.Items);
		}
		finally
		{
			WebRequest.DefaultWebProxy = proxy;
			// Restoring the proxy first keeps later tests from sending requests to a killed
			// server.
			server.Kill();
		}
	}

	[Fact]
	public void ReplaceAllRotatesTheFinalListAndKeepsCapitals()
	{
		TextBox box = Find<TextBox>("intermediarTextBox");
		Label status = Find<Label>("replaceStatusLabel");
		editor.Text = "Big dogs and big cats and big birds today.";
		Find<TextBox>("selectAWordTextBox").Text = "big";
		foreach (string word in new[] { "Large", "huge" })
		{
			box.Text = word;
			Click("addToFinalListButton");
		}

		Click("replaceButton");

		// Words rotate through the final list and wrap: "Big" becomes "Large", then "huge", then
		// back to "large", each following the case of the word it replaces.
		Assert.Equal("Large dogs and huge cats and large birds today.", editor.Text);
		Assert.Equal("3 replaced word(s)", status.Text);

		editor.Text = "big";
		Click("finalListBoxClearAllButton");
		Click("replaceButton");
		// With the final list cleared there is nothing to replace with, so the text stays.
		Assert.Equal("big", editor.Text);
	}

	[Fact]
	public void ExportWritesTheHeaderAndLeavesTheEditorAsItWas()
	{
		string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rtf");
		editor.Text = "Gardens need water in the summer today.";
		Find<RichTextBox>("keywordsTextBox").Text = "water\nsunshine";
		Click("checkKeywordsNowButton");

		OnDialog(dialog =>
		{
			// The path goes into the dialog's empty combo box before Save is clicked.
			dialog.Controls.OfType<ComboBox>().First(c => c.Text == string.Empty).Text = file;
			dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
		});
		Click("exportButton");

		string rtf = File.ReadAllText(file);
		File.Delete(file);
		Assert.Contains("Duplicate percentage:", rtf);
		Assert.Contains("Missing keywords: sunshine", rtf);
		// Export must not leave its report in the editor.
		Assert.Equal("Gardens need water in the summer today.", editor.Text);
	}
}
