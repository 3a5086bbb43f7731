namespace Duplicate_Content_Checker_Software.Code
{
    /// <summary>
    /// A check's search; the six ThreadSearch slots do the searching
    /// </summary>
    public class Search
    {
    }
}
