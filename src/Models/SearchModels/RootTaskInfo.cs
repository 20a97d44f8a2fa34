/*
 * Holds one top-level search task as private fields behind setter-only properties: a name, counts,
 * paging values, a site name, a URL and a creation time. Unlike the other search models it has no
 * Serializable attribute, so a formatter that requires that attribute, such as BinaryFormatter,
 * rejects it with a SerializationException. IsFinish, IsGet and HaveChild are plain ints that
 * accept any value and default to 0.
 */
namespace ValreRen.Models.SearchModels
{
    public class RootTaskInfo
    {
        // Fields
        private int id;
        private string rootName;
        /// <summary>
        /// SearchCount and FinishCount are set independently, and nothing keeps FinishCount at or
        /// below SearchCount.
        /// </summary>
        private int searchCount;
        private int finishCount;
        private string itemContext;
        private string soUrl;
        private string codeName;
        private int isFinish;
        private string webSiteName;
        private int isGet;
        private int haveChild;
        /// <summary>
        /// Page is not checked against CountPages, so a Page of 5 with a CountPages of 3 is stored
        /// as is.
        /// </summary>
        private int page;
        private int countPages;
        /// <summary>
        /// The creation time is text rather than a DateTime, so its format depends entirely on
        /// whoever sets it.
        /// </summary>
        private string createDateTime;

        // Methods
        public RootTaskInfo()
        {
        }

        // Properties
        public int ID
        {
            set
            {
                this.id = value;
            }
        }

        public string RootName
        {
            set
            {
                this.rootName = value;
            }
        }

        public int SearchCount
        {
            set
            {
                this.searchCount = value;
            }
        }

        public int FinishCount
        {
            set
            {
                this.finishCount = value;
            }
        }

        public string ItemContext
        {
            set
            {
                this.itemContext = value;
            }
        }

        public string SoUrl
        {
            set
            {
                this.soUrl = value;
            }
        }

        public string CodeName
        {
            set
            {
                this.codeName = value;
            }
        }

        public int IsFinish
        {
            set
            {
                this.isFinish = value;
            }
        }

        public string WebSiteName
        {
            set
            {
                this.webSiteName = value;
            }
        }

        public int IsGet
        {
            set
            {
                this.isGet = value;
            }
        }

        public int HaveChild
        {
            set
            {
                this.haveChild = value;
            }
        }

        public int Page
        {
            set
            {
                this.page = value;
            }
        }

        public int CountPages
        {
            set
            {
                this.countPages = value;
            }
        }

        public string CreateDateTime
        {
            set
            {
                this.createDateTime = value;
            }
        }
    }
}
