/*
 * Holds one scraped company or shop record as a flat set of private fields, each written through a
 * setter-only property that stores the value as given. Nearly every value is a string, so counts,
 * dates, rates and scores arrive already formatted and are neither parsed nor checked here. Only
 * the record id and the four Is fields are ints. The class is serializable, so a whole record,
 * including its dictionary of SearchedCompanyIdInfo entries, is written and read back as one
 * object graph.
 */
namespace ValreRen.Models.SearchModels
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Serializable makes the formatter walk every private field, so any type held in these fields,
    /// such as SearchedCompanyIdInfo in the dictionary, must itself be serializable for a record to
    /// be saved.
    /// </summary>
    [Serializable]
    public class CompanyInfo
    {
        // Fields
        private Dictionary<string, SearchedCompanyIdInfo> searchedCompanyIdInfoDic;
        /// <summary>
        /// Unlike TaskID below, which is held as text, the record id is an int and is 0 until it is
        /// set.
        /// </summary>
        private int id;
        private string taskID;
        private string userCode;
        private string shopTpye;
        private string comName;
        /// <summary>
        /// The count is kept as a string, so a value such as "1,200" or an empty string is stored
        /// unchanged and must be converted before any arithmetic.
        /// </summary>
        private string babyCount;
        private string certification;
        /// <summary>
        /// Both date fields are plain strings, so sorting them as text gives date order only if
        /// every writer uses the same layout.
        /// </summary>
        private string shopRegisteredDate;
        private string lastLoginTime;
        private string address;
        private string country;
        private string province;
        private string city;
        private string mainNumber;
        private string mainNumberName;
        private string linkMan;
        /// <summary>
        /// Each contact field from here through OtherContact is set on its own, and an unset one
        /// stays null rather than empty, which callers must allow for when writing a record out.
        /// </summary>
        private string phone;
        private string mobile;
        private string fax;
        private string post;
        private string email;
        private string qq;
        private string skype;
        private string otherContact;
        private string shopSite;
        private string shopInfo;
        private string shopMainProduce;
        private string shopMainHY;
        private string pageType;
        /// <summary>
        /// Credit, rate and proportion values keep the exact text they were given, so a praise rate
        /// such as "99.5%" keeps its percent sign and needs parsing before it can be compared.
        /// </summary>
        private string sellerCredit;
        private string buyerCredit;
        private string praiseRate;
        private string mainProportion;
        private string commitment;
        private string amountGraranteed;
        private string certificationFormat;
        private string dynamicScoring;
        private string searchSite;
        private string searchUrl;
        private string searchDate;
        private string companyName;
        private string popularity;
        private string evaluationCount;
        private string monthSales;
        private string deliveryGrade;
        private string serviceGrade;
        private string dongDong;
        private string wangWang;
        /// <summary>
        /// The four Is fields are ints, not bools, so any value can be stored, and each holds 0
        /// until its setter runs.
        /// </summary>
        private int isFormat;
        private int isEx;
        private int isUpdate;
        private int isUpLoad;

        // Properties
        public Dictionary<string, SearchedCompanyIdInfo> SearchedCompanyIdInfoDic
        {
            // Replaces the whole dictionary reference; passing null clears it.
            set
            {
                this.searchedCompanyIdInfoDic = value;
            }
        }

        /// <summary>
        /// Accepts any int, including 0 and negative values, and makes no uniqueness check against
        /// other records.
        /// </summary>
        public int ID
        {
            set
            {
                this.id = value;
            }
        }

        /// <summary>
        /// Stored as text, with no check tying it to RootTaskInfo's ID, which is an int.
        /// </summary>
        public string TaskID
        {
            set
            {
                this.taskID = value;
            }
        }

        public string UserCode
        {
            set
            {
                this.userCode = value;
            }
        }

        public string ShopTpye
        {
            set
            {
                this.shopTpye = value;
            }
        }

        public string ComName
        {
            set
            {
                this.comName = value;
            }
        }

        public string BabyCount
        {
            set
            {
                this.babyCount = value;
            }
        }

        public string Certification
        {
            set
            {
                this.certification = value;
            }
        }

        /// <summary>
        /// The text is stored without parsing, so a date string that DateTime could not read is
        /// still accepted.
        /// </summary>
        public string ShopRegisteredDate
        {
            set
            {
                this.shopRegisteredDate = value;
            }
        }

        public string LastLoginTime
        {
            set
            {
                this.lastLoginTime = value;
            }
        }

        public string Address
        {
            set
            {
                this.address = value;
            }
        }

        public string Country
        {
            set
            {
                this.country = value;
            }
        }

        public string Province
        {
            set
            {
                this.province = value;
            }
        }

        public string City
        {
            set
            {
                this.city = value;
            }
        }

        public string MainNumber
        {
            set
            {
                this.mainNumber = value;
            }
        }

        public string MainNumberName
        {
            set
            {
                this.mainNumberName = value;
            }
        }

        public string LinkMan
        {
            set
            {
                this.linkMan = value;
            }
        }

        public string Phone
        {
            set
            {
                this.phone = value;
            }
        }

        public string Mobile
        {
            set
            {
                this.mobile = value;
            }
        }

        public string Fax
        {
            set
            {
                this.fax = value;
            }
        }

        public string Post
        {
            set
            {
                this.post = value;
            }
        }

        /// <summary>
        /// Stored as given, with no format check, so a malformed or empty address passes through.
        /// </summary>
        public string Email
        {
            set
            {
                this.email = value;
            }
        }

        public string QQ
        {
            set
            {
                this.qq = value;
            }
        }

        public string Skype
        {
            set
            {
                this.skype = value;
            }
        }

        public string OtherContact
        {
            set
            {
                this.otherContact = value;
            }
        }

        public string ShopSite
        {
            set
            {
                this.shopSite = value;
            }
        }

        public string ShopInfo
        {
            set
            {
                this.shopInfo = value;
            }
        }

        public string ShopMainProduce
        {
            set
            {
                this.shopMainProduce = value;
            }
        }

        public string ShopMainHY
        {
            set
            {
                this.shopMainHY = value;
            }
        }

        public string PageType
        {
            set
            {
                this.pageType = value;
            }
        }

        public string SellerCredit
        {
            set
            {
                this.sellerCredit = value;
            }
        }

        public string BuyerCredit
        {
            set
            {
                this.buyerCredit = value;
            }
        }

        public string PraiseRate
        {
            set
            {
                this.praiseRate = value;
            }
        }

        public string MainProportion
        {
            set
            {
                this.mainProportion = value;
            }
        }

        public string Commitment
        {
            set
            {
                this.commitment = value;
            }
        }

        public string AmountGraranteed
        {
            set
            {
                this.amountGraranteed = value;
            }
        }

        public string CertificationFormat
        {
            set
            {
                this.certificationFormat = value;
            }
        }

        public string DynamicScoring
        {
            set
            {
                this.dynamicScoring = value;
            }
        }

        public string SearchSite
        {
            set
            {
                this.searchSite = value;
            }
        }

        /// <summary>
        /// Kept as the raw string and not parsed into a Uri, so an invalid URL is accepted here.
        /// </summary>
        public string SearchUrl
        {
            set
            {
                this.searchUrl = value;
            }
        }

        public string SearchDate
        {
            set
            {
                this.searchDate = value;
            }
        }

        public string CompanyName
        {
            set
            {
                this.companyName = value;
            }
        }

        public string Popularity
        {
            set
            {
                this.popularity = value;
            }
        }

        public string EvaluationCount
        {
            set
            {
                this.evaluationCount = value;
            }
        }

        /// <summary>
        /// Kept as text like the other counts; an empty string and an unset null value are two
        /// different states.
        /// </summary>
        public string MonthSales
        {
            set
            {
                this.monthSales = value;
            }
        }

        public string DeliveryGrade
        {
            set
            {
                this.deliveryGrade = value;
            }
        }

        public string ServiceGrade
        {
            set
            {
                this.serviceGrade = value;
            }
        }

        public string DongDong
        {
            set
            {
                this.dongDong = value;
            }
        }

        public string WangWang
        {
            set
            {
                this.wangWang = value;
            }
        }

        /// <summary>
        /// Any int is accepted, and nothing here limits the value to 0 or 1.
        /// </summary>
        public int IsFormat
        {
            set
            {
                this.isFormat = value;
            }
        }

        public int IsEx
        {
            set
            {
                this.isEx = value;
            }
        }

        public int IsUpdate
        {
            set
            {
                this.isUpdate = value;
            }
        }

        public int IsUpLoad
        {
            set
            {
                this.isUpLoad = value;
            }
        }
    }
}
