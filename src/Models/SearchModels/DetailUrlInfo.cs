/*
 * Groups a URL, a redirect URL, a list of DetailUrlFieldInfo entries and a replacement name into
 * one serializable object, so the whole set, list items included, is saved and loaded together.
 */
namespace ValreRen.Models.SearchModels
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class DetailUrlInfo
    {
        // Fields
        private string url;
        private string redirectUrl;
        private List<DetailUrlFieldInfo> detailUrlFieldsList;
        private string searchedCompanyIdRepalceName;

        // Properties
        public string Url
        {
            set
            {
                this.url = value;
            }
        }

        public string RedirectUrl
        {
            set
            {
                this.redirectUrl = value;
            }
        }

        public List<DetailUrlFieldInfo> DetailUrlFieldsList
        {
            // Stores the caller's list itself, so items added or removed afterwards change this
            // object's list too; null is accepted.
            set
            {
                this.detailUrlFieldsList = value;
            }
        }

        public string SearchedCompanyIdRepalceName
        {
            set
            {
                this.searchedCompanyIdRepalceName = value;
            }
        }
    }
}
