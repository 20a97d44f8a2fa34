namespace ValreRen.Models.SearchModels
{
    /// <summary>
    /// Unlike the other models here, this class has no Serializable attribute, even though
    /// CompanyInfo holds instances of it.
    /// </summary>
    public class SearchedCompanyIdInfo
    {
        // Fields
        private string replaceName;
        /// <summary>
        /// IdValueReg holds the pattern and IdValue a value, both kept as separate plain strings.
        /// </summary>
        private string idValueReg;
        private string idValue;

        // Methods
        public SearchedCompanyIdInfo()
        {
        }

        // Properties
        public string ReplaceName
        {
            set
            {
                this.replaceName = value;
            }
        }

        public string IdValueReg
        {
            set
            {
                this.idValueReg = value;
            }
        }

        public string IdValue
        {
            set
            {
                this.idValue = value;
            }
        }
    }
}
