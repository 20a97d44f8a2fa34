/*
 * Holds three strings, ReplaceName, IdValueReg and IdValue, each written by a setter that stores
 * the value unchanged. The class is serializable, which CompanyInfo's dictionary of these entries
 * needs for a record to be saved.
 */
namespace ValreRen.Models.SearchModels
{
    [System.Serializable]
    public class SearchedCompanyIdInfo
    {
        // Fields
        private string replaceName;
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
