namespace Duplicate_Content_Checker_Software.Code
{
    using System.Drawing;
    using System.Text.RegularExpressions;

    /// <summary>
    /// A sentence cut into runs of consecutive words, as even as possible
    /// </summary>
    public class Parts
    {
        /// <summary>
        /// Each run's text as it stands in the editor; empty where the sentence has too few words
        /// </summary>
        public string[] PartsStrings;

        /// <summary>
        /// Each run's start (X) and end (Y) offset in the editor
        /// </summary>
        public Point[] Points;

        public Parts(Sentence sentence, int parts)
        {
            this.PartsStrings = new string[parts];
            this.Points = new Point[parts];

            MatchCollection words = Regex.Matches(sentence.Text, @"\S+");
            int word = 0;

            for (int z = 0; z < parts; z++)
            {
                // The first runs take one word more when the words don't divide evenly.
                int count = words.Count / parts + (z < words.Count % parts ? 1 : 0);
                if (count == 0)
                {
                    this.PartsStrings[z] = string.Empty;
                    continue;
                }

                int start = words[word].Index;
                Match last = words[word + count - 1];
                int end = last.Index + last.Length;

                this.PartsStrings[z] = sentence.Text.Substring(start, end - start);
                this.Points[z] = new Point(sentence.Start + start, sentence.Start + end);
                word += count;
            }
        }
    }
}
