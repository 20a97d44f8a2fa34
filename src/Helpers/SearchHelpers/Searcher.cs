/*
 * Holds the state of one search over a website: paging settings, the *Reg strings, queues of
 * detail URLs and companies, counters, page sources and flags. Every property has only a setter,
 * and each setter just stores the value in its matching private field. Callers can configure or
 * update a Searcher, but they cannot read any value back through these properties. No setter
 * checks the values it receives.
 */
using System.Collections.Generic;
using System.Web;
using ValreRen.Models.SearchModels;
using ValreRen.Helpers.LogHelpers;
using ValreRen.Helpers.StringHelpers;
using CsQuery;

namespace ValreRen.Helpers.SearchHelpers
{
    /// <summary>
    /// The private fields can be read only by code inside Searcher, because none of the properties
    /// has a getter.
    /// </summary>
    public class Searcher
    {
        #region Members

        /// <summary>
        /// Until their setters run, the int fields hold 0, the bool fields hold false, and the
        /// string, queue, list and dictionary fields hold null.
        /// </summary>
        private int _searchedDetailUrlsCount;
        private string _taskID;
        private int _rootTaskId;
        private int _needSearchDetailUrlsCount;
        /// <summary>
        /// Null until CurrentCompanyInfo is set; the setter stores the reference it is given.
        /// </summary>
        private CompanyInfo _currentCompanyInfo;
        /// <summary>
        /// The wait queues and _searchedRecordsQueue keep the Queue instance passed to their
        /// setters, not a copy. Items that a caller enqueues or dequeues on its own reference show
        /// up here too.
        /// </summary>
        private Queue<DetailUrlInfo> _waitSearchDetailUrlQueue;
        private Queue<CompanyInfo> _waitSearchCompanyQueue;
        private int _searchedRecordCountChecker;
        /// <summary>
        /// The two flags are set independently, so nothing here stops both _isSearching and
        /// _isFinishedSearch from being true at once.
        /// </summary>
        private bool _isSearching;
        private bool _isFinishedSearch;
        private Queue<CompanyInfo> _searchedRecordsQueue;
        private string _mainSearchUrl;
        private string _mainSearchUrlHtml;
        private DetailUrlInfo _currentSearchDetailUrl;
        private string _currentSearchDetailUrlHtml;
        /// <summary>
        /// The *Reg fields are stored as plain strings; setting them does not parse or test them.
        /// </summary>
        private string _mainSearchUrlReg;
        private string _loginUrl;
        /// <summary>
        /// The list reference is kept as given, so later changes the caller makes to that list are
        /// visible here.
        /// </summary>
        private List<string> _loginSuccessRedirectUrlList;
        private string _websiteName;
        private string _totalRowsCountReg;
        private int _totalRowsCount;
        private int _searchedRowsCount;
        private int _successedSearchedRowsCount;
        private string _totalPagesCountReg;
        private int _totalPagesCount;
        /// <summary>
        /// The paging values accept any int, including zero or negative numbers, because their
        /// setters do no range checks.
        /// </summary>
        private int _startPageNumberValue;
        private int _pageSize;
        private int _currentPageIndex;
        private string _pageType;
        private string _pageParameterReg;
        private List<DetailUrlInfo> _detailUrlList;
        /// <summary>
        /// Keeps the Dictionary instance passed to SearchedCompanyIdInfoDic, so entries the caller
        /// adds or removes later are reflected in this field.
        /// </summary>
        private Dictionary<string, SearchedCompanyIdInfo> _searchedCompanyIdInfoDic;
        private int _needSkipCount;
        /// <summary>
        /// The two limits are independent ints; setting one does not change or check the other.
        /// </summary>
        private int _maxCanSearchedRecordsCount;
        private int _maxCanSearchdPagesCount;
        private string _userAgent;
        private List<DetailUrlFieldInfo> _mainSearchUrlFieldsList;
        /// <summary>
        /// Defaults to false, and only the IsCalledSearchFinishedEvent setter changes it.
        /// </summary>
        private bool _isCalledSearchFinishedEvent;
        private int _mainSearchUrlRefreshedTimes;
        private int _searchInterval;

        #endregion

        #region Properties

        public int SearchedDetailUrlsCount
        {
            set {  _searchedDetailUrlsCount = value; }
        }

        public string TaskID
        {
            set { _taskID = value; }
        }
        /// <summary>
        /// 父级任务ID
        /// </summary>
        public int RootTaskId
        {
            set { _rootTaskId = value; }
        }

        public int NeedSearchDetailUrlsCount
        {
            set { _needSearchDetailUrlsCount = value; }
        }

        public CompanyInfo CurrentCompanyInfo
        {
            set { _currentCompanyInfo = value; }
        }

        /// <summary>
        /// The setter replaces the whole queue reference; assigning null leaves
        /// _waitSearchDetailUrlQueue null.
        /// </summary>
        public Queue<DetailUrlInfo> WaitSearchDetailUrlQueue
        {
            set { _waitSearchDetailUrlQueue = value; }
        }

        public Queue<CompanyInfo> WaitSearchCompanyQueue
        {
            set { _waitSearchCompanyQueue = value; }
        }

        public int SearchedRecordCountChecker
        {
            set { _searchedRecordCountChecker = value; }
        }

        /// <summary>
        /// Write-only, like every other property here; setting true does not reset
        /// _isFinishedSearch.
        /// </summary>
        public bool IsSearching
        {
            set { _isSearching = value; }
        }

        public bool IsFinishedSearch
        {
            set { _isFinishedSearch = value; }
        }

        public Queue<CompanyInfo> SearchedRecordsQueue
        {
            set { _searchedRecordsQueue = value; }
        }

        public string MainSearchUrl
        {
            set { _mainSearchUrl = value; }
        }
        /// <summary>
        /// 主搜索URL的页面源码（包含动态的部分）
        /// </summary>
        public string MainSearchUrlHtml
        {
            set { _mainSearchUrlHtml = value; }
        }

        public DetailUrlInfo CurrentSearchDetailUrl
        {
            set { _currentSearchDetailUrl = value; }
        }
        /// <summary>
        /// 当前搜索详细URL的页面源码（包含动态的部分）
        /// </summary>
        public string CurrentSearchDetailUrlHtml
        {
            set { _currentSearchDetailUrlHtml = value; }
        }

        public string MainSearchUrlReg
        {
            set { _mainSearchUrlReg = value; }
        }

        public string LoginUrl
        {
            set { _loginUrl = value; }
        }

        public List<string> LoginSuccessRedirectUrlList
        {
            set {  _loginSuccessRedirectUrlList = value; }
        }

        public string WebsiteName
        {
            set { _websiteName = value; }
        }

        public string TotalRowsCountReg
        {
            set { _totalRowsCountReg = value; }
        }

        public int TotalRowsCount
        {
            set { _totalRowsCount = value; }
        }

        public int SearchedRowsCount
        {
            set { _searchedRowsCount = value; }
        }
        /// <summary>
        /// 成功的搜索的数量
        /// </summary>
        public int SuccessedSearchedRowsCount
        {
            set { _successedSearchedRowsCount = value; }
        }

        public string TotalPagesCountReg
        {
            set { _totalPagesCountReg = value; }
        }

        public int TotalPagesCount
        {
            set { _totalPagesCount = value; }
        }

        public int StartPageNumberValue
        {
            set { _startPageNumberValue = value; }
        }

        public int PageSize
        {
            set { _pageSize = value; }
        }

        public int CurrentPageIndex
        {
            set { _currentPageIndex = value; }
        }

        public string PageType
        {
            set { _pageType = value; }
        }

        public string PageParameterReg
        {
            set { _pageParameterReg = value; }
        }

        /// <summary>
        /// Assigning a new list replaces the previous reference entirely; items from the old list
        /// are not merged in.
        /// </summary>
        public List<DetailUrlInfo> DetailUrlList
        {
            set { _detailUrlList = value; }
        }

        public Dictionary<string, SearchedCompanyIdInfo> SearchedCompanyIdInfoDic
        {
            set { _searchedCompanyIdInfoDic = value; }
        }

        public int NeedSkipCount
        {
            set { _needSkipCount = value; }
        }

        public int MaxCanSearchedRecordsCount
        {
            set { _maxCanSearchedRecordsCount = value; }
        }

        public int MaxCanSearchdPagesCount
        {
            set { _maxCanSearchdPagesCount = value; }
        }

        public string UserAgent
        {
            set { _userAgent = value; }
        }

        public List<DetailUrlFieldInfo> MainSearchUrlFieldsList
        {
            set { _mainSearchUrlFieldsList = value; }
        }

        public bool IsCalledSearchFinishedEvent
        {
            set { _isCalledSearchFinishedEvent = value; }
        }

        public int MainSearchUrlRefreshedTimes
        {
            set { _mainSearchUrlRefreshedTimes = value; }
        }

        public int SearchInterval
        {
            set { _searchInterval = value; }
        }

        #endregion
    }
}
