/*
 * Searches the web for one text fragment on a background thread and reports whether any result
 * summary contains that fragment word for word. The caller supplies a Parts collection and an
 * index, either to the constructor or to Search. It starts Search, then polls SearchStatus until
 * it reads Finished. Only then should it read SearchResult, Results and Error. The worker thread
 * writes the status, flag, result list and error that these getters read.
 */
namespace Duplicate_Content_Checker_Software.Code
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using Yahoo.API;

    /// <summary>
    /// Yahoo search thread
    /// </summary>
    public class ThreadSearch
    {
        #region Fields (9) 

        private const string AppId = "YOUR_YAHOO_APP_ID";

        private YahooSearchService yahoo = new YahooSearchService();

        private string stringToSearch = String.Empty;
        private Status searchStatus = Status.Unstarted;
        private bool searchResult = false;
        private List<WebSearchResponse.ResultType> results = new List<WebSearchResponse.ResultType>();
        private Exception error = null;

        public Parts Parts = null;
        public int PartsIndex = 0;

        #endregion Fields 
        #region Constructors (2) 

        public ThreadSearch()
        {
        }

        /// <summary>
        /// Constructor with values
        /// </summary>
        /// <param name="Parts"></param>
        /// <param name="PartsIndex"></param>
        public ThreadSearch(Parts Parts, int PartsIndex)
        {
            this.Parts = Parts;
            this.PartsIndex = PartsIndex;

            // The fragment is taken from PartsStrings at the given index, while Parts and
            // PartsIndex stay public so a finished search can be traced back to its fragment.
            this.stringToSearch = Parts.PartsStrings[PartsIndex];
        }      

        #endregion Constructors 
        #region Methods (5) 

        /// <summary>
        /// Reuses the fragment set by the constructor. Status is set to Searching before the thread
        /// starts, so a poll right after this call never sees Unstarted or an earlier Finished.
        /// </summary>
        public void Search()
        {
            this.searchStatus = Status.Searching;
            this.searchResult = false;

            ThreadStart threadStart = new ThreadStart(ThreadSearchMethod);
            Thread t = new Thread(threadStart);
            // A background thread does not keep the process alive when the application exits.
            t.IsBackground = true;
            t.Start();
        }

        /// <param name="Parts"></param>
        /// <param name="PartsIndex"></param>
        public void Search(Parts Parts, int PartsIndex)
        {
            this.Parts = Parts;
            this.PartsIndex = PartsIndex;

            this.stringToSearch = Parts.PartsStrings[PartsIndex];

            this.searchStatus = Status.Searching;
            this.searchResult = false;

            ThreadStart threadStart = new ThreadStart(ThreadSearchMethod);
            Thread t = new Thread(threadStart);
            t.IsBackground = true;
            t.Start();
        }
                
        public Status SearchStatus
        {
            get { return this.searchStatus; }
        }

        public bool SearchResult
        {
            get 
            {
                // Reports false until the worker finishes, so true is only returned once every
                // summary has been checked.
                if (this.searchStatus == Status.Finished)
                    return searchResult;
                return false;

            }
        }

        public List<WebSearchResponse.ResultType> Results
        {
            get { return this.results; }
        }

        /// <summary>
        /// The failure of the last search, or null when it ran
        /// </summary>
        public Exception Error
        {
            get { return this.error; }
        }
       
        #endregion Methods 

        private void ThreadSearchMethod()
        {
            this.searchStatus = Status.Searching;
            this.searchResult = false;
            this.error = null;
            // A fresh list for each run drops the matches of an earlier search on this object.
            results = new List<WebSearchResponse.ResultType>();
            try
            {
               // real search using yahoo interface
               WebSearchResponse.ResultSet yResult = yahoo.WebSearch(AppId,
                    stringToSearch, "phrase", 10, 1, "all",
                    true, true, "en");

               if ((yResult != null) && (yResult.Result != null))
               {
                  foreach (WebSearchResponse.ResultType result in yResult.Result)
                  {
                     // Contains is an ordinal, case-sensitive check, so the fragment "Red Fox"
                     // does not match a summary reading "red fox". Results without the fragment
                     // are discarded.
                     if (result.Summary.Contains(stringToSearch))
                     {
                        this.searchResult = true;
                        this.results.Add(result);
                     }
                  }
               }
            }
            catch (Exception ex)
            {
               // Kept for the caller, so a failed query is not taken for one without duplicates.
               this.error = ex;
            }
            finally
            {
               // Finished is set on success and on failure alike, so a polling caller always
               // stops; Error tells the two apart.
               this.searchStatus = Status.Finished;
            }
        }

        #region Enumerations (1) 
        /// <summary>
        /// A search moves from Unstarted through Searching to Finished; calling Search again
        /// returns it to Searching.
        /// </summary>
        public enum Status
        { 
            Unstarted,
            Searching,
            Finished
        }
        #endregion Enumerations 
    }
}
