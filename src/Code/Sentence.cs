namespace Duplicate_Content_Checker_Software.Code
{
    /// <summary>
    /// One sentence of the editor: its start offset, the offset of its terminator and its text
    /// </summary>
    public class Sentence
    {
        public Sentence(int start, int end, string text)
        {
            this.Start = start;
            this.End = end;
            this.Text = text;
        }

        public int Start { get; private set; }

        public int End { get; private set; }

        public string Text { get; private set; }
    }
}
