/*
 * Describes one field in terms of four strings: a name, the RegStr string, and two text pieces,
 * AddForeText and AddBackText. Each setter-only property stores its value unchanged, and the class
 * is serializable so that lists of these entries are saved along with their DetailUrlInfo.
 */
namespace ValreRen.Models.SearchModels
{
    using System;

    [Serializable]
    public class DetailUrlFieldInfo
    {
        // Fields
        private string name;
        private string regStr;
        private string addForeText;
        private string addBackText;

        // Methods
        public DetailUrlFieldInfo()
        {
        }

        // Properties
        public string Name
        {
            set
            {
                this.name = value;
            }
        }

        public string RegStr
        {
            set
            {
                this.regStr = value;
            }
        }

        public string AddForeText
        {
            set
            {
                this.addForeText = value;
            }
        }

        public string AddBackText
        {
            set
            {
                this.addBackText = value;
            }
        }
    }
}
