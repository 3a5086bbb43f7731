namespace Duplicate_Content_Checker_Software.Code
{
    using System.Collections.Generic;
    using System.Drawing;
    using Yahoo.API;

    /// <summary>
    /// A website that holds found parts: its pages and the parts' places in the editor
    /// </summary>
    public class WebSite
    {
        private string name;

        public List<WebSearchResponse.ResultType> Results = new List<WebSearchResponse.ResultType>();
        public List<Point> Points = new List<Point>();

        public WebSite(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return this.name;
        }
    }
}
