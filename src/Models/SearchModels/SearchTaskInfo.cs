/*
 * Holds one collection task's settings and progress as a plain data record with no logic: each
 * property reads or writes its own private field with no validation or conversion. Counts, flags
 * and status are ints. The address, POST parameters, delay, creation time and cookie are kept as
 * strings, so any parsing falls to the code that uses them.
 */
using System;

namespace ValreRen.Models.SearchModels
{
    /// <summary>
    /// Serializable lets the runtime's serializers write and read these private fields directly, so
    /// renaming or retyping a field changes the serialized form.
    /// </summary>
    [Serializable()]
    public class SearchTaskInfo
    {
        /// <summary>
        /// Each field backs exactly one property below, and nothing else in the class touches them.
        /// </summary>
        private int id;
        private string taskName;
        private int searchCount;
        /// <summary>
        /// The class does not keep this finished count at or below SearchCount, nor either of them
        /// non-negative.
        /// </summary>
        private int finishCount;
        private string itemContext;
        private string soUrl;
        private int pageNum;
        private int infoNum;
        private int rootID;
        private string xmlName;
        private string codeName;
        /// <summary>
        /// Stored as an int rather than a bool, so any value, not only 0 and 1, is kept unchanged.
        /// </summary>
        private int isFinish;
        private string websiteName;
        /// <summary>
        /// Also an int with no range check, so callers decide which values are meaningful.
        /// </summary>
        private int isGet;
        private string postPara;
        /// <summary>
        /// The delay is kept as text, so an empty or non-numeric value is stored as given and can
        /// only fail where it is later parsed.
        /// </summary>
        private string lossTime;
        /// <summary>
        /// The creation time is plain text as well, with no format enforced here.
        /// </summary>
        private string createDateTime;
        /// <summary>
        /// Any int is accepted as a status; no set of allowed values is defined in this class.
        /// </summary>
        private int taskStatus;
        private string cookieValue;
        #region 属性
        /// <summary>
        /// 采集ID
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }


        /// <summary>
        /// 任务名
        /// </summary>
        public string TaskName
        {
            get { return taskName; }
            set { taskName = value; }
        }


        /// <summary>
        /// 总采集数
        /// </summary>
        public int SearchCount
        {
            get { return searchCount; }
            set { searchCount = value; }
        }


        /// <summary>
        /// 采集完成数
        /// </summary>
        public int FinishCount
        {
            get { return finishCount; }
            set { finishCount = value; }
        }


        /// <summary>
        /// 采集内容
        /// </summary>
        public string ItemContext
        {
            get { return itemContext; }
            set { itemContext = value; }
        }
        /// <summary>
        /// 采集地址
        /// </summary>
        public string SoUrl
        {
            get { return soUrl; }
            set { soUrl = value; }
        }
        /// <summary>
        /// 页数
        /// </summary>
        public int PageNum
        {
            get { return pageNum; }
            set { pageNum = value; }
        }
        /// <summary>
        /// 条数
        /// </summary>
        public int InfoNum
        {
            get { return infoNum; }
            set { infoNum = value; }
        }
        /// <summary>
        /// 采集根ID
        /// </summary>
        public int RootID
        {
            get { return rootID; }
            set { rootID = value; }
        }
        /// <summary>
        /// XML模板
        /// </summary>
        public string XMLName
        {
            get { return xmlName; }
            set { xmlName = value; }
        }
        /// <summary>
        /// 规则解析模板
        /// </summary>
        public string CodeName
        {
            get { return codeName; }
            set { codeName = value; }
        }
        /// <summary>
        /// 是否完成
        /// </summary>
        public int IsFinish
        {
            get { return isFinish; }
            set { isFinish = value; }
        }
        /// <summary>
        /// 网站名称
        /// </summary>
        public string WebsiteName
        {
            get { return websiteName; }
            set { websiteName = value; }
        }
        /// <summary>
        /// 采集方式
        /// </summary>
        public int IsGet
        {
            get { return isGet; }
            set { isGet = value; }
        }
        /// <summary>
        /// Carries the POST parameter text exactly as set; the class neither encodes it nor checks
        /// it against IsGet.
        /// </summary>
        public string PostPara
        {
            get { return postPara; }
            set { postPara = value; }
        }
        /// <summary>
        /// 延时
        /// </summary>
        public string LossTime
        {
            get { return lossTime; }
            set { lossTime = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateDateTime
        {
            get { return createDateTime; }
            set { createDateTime = value; }
        }
        /// <summary>
        /// 任务状态
        /// </summary>
        public int TaskStatus
        {
            get { return taskStatus; }
            set { taskStatus = value; }
        }
        /// <summary>
        /// Holds cookie text as a plain string with no parsing, and it is serialized along with the
        /// other fields.
        /// </summary>
        public string CookieValue
        {
            get { return cookieValue; }
            set { cookieValue = value; }
        }
        #endregion
    }
}
