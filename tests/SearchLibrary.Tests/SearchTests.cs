/*
 * xUnit tests covering three behaviours. PauseSearch turns off the private searching flag of the
 * searcher handed to the control. CheckCodeForm shows its status label and returns OK when closed.
 * A CompanyInfo holding a SearchedCompanyIdInfo dictionary survives a BinaryFormatter round trip.
 * Assertions read private fields through PrivateField.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using ValreRen.Controls.SearchControls;
using ValreRen.Helpers.SearchHelpers;
using ValreRen.Models.SearchModels;
using Xunit;

namespace SearchLibrary.Tests
{
    public class SearchTests
    {
        /// <summary>
        /// Looks up a non-public instance field by exact name on the runtime type; a missing name
        /// yields null from GetField, so GetValue then throws NullReferenceException.
        /// </summary>
        private static object PrivateField(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void PauseSearchTurnsOffTheHandedSearchersFlag()
        {
            Searcher searcher = new Searcher();
            // The flag is set to true first, so the final assertion observes a change rather than
            // an initial value.
            searcher.IsSearching = true;
            using (LoginedSearchControl control = new LoginedSearchControl())
            {
                control.G_CurrentTaskSearcher = searcher;
                control.PauseSearch();
            }
            Assert.False((bool)PrivateField(searcher, "_isSearching"));
        }

        [Fact]
        public void CheckCodeFormOpensThePageAndReturnsOkWhenClosed()
        {
            using (CheckCodeForm form = new CheckCodeForm())
            {
                form.CheckCodeUrl = "http://localhost/check";
                string statusText = null;
                bool statusShown = false;
                // Runs once the dialog is visible, records the label's text and position, then
                // closes the form so ShowDialog returns without user input.
                form.Shown += (sender, e) =>
                {
                    Control statusLabel = form.Controls.Find("statusLabel", false)[0];
                    statusText = statusLabel.Text;
                    // This only checks that the label's top-left corner lies inside the client
                    // area.
                    statusShown = form.ClientRectangle.Contains(statusLabel.Location);
                    form.Close();
                };
                DialogResult result = form.ShowDialog();
                Assert.Equal("正在打开验证页面……", statusText);
                Assert.True(statusShown);
                // A modal form closed with Close() and no result set reports Cancel, so OK here
                // requires the form to set that result itself.
                Assert.Equal(DialogResult.OK, result);
            }
        }

        [Fact]
        public void CompanyInfoWithSearchedCompanyIdSurvivesBinarySerialization()
        {
            SearchedCompanyIdInfo idInfo = new SearchedCompanyIdInfo();
            idInfo.IdValue = "12345";
            CompanyInfo company = new CompanyInfo();
            company.SearchedCompanyIdInfoDic = new Dictionary<string, SearchedCompanyIdInfo> { { "shopId", idInfo } };

            BinaryFormatter formatter = new BinaryFormatter();
            CompanyInfo copy;
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, company);
                // The stream is rewound so that Deserialize reads from the start of what Serialize
                // wrote.
                stream.Position = 0;
                copy = (CompanyInfo)formatter.Deserialize(stream);
            }

            // This reads the private backing field, so the check covers the deserialized state
            // itself, including the "shopId" entry and its "12345" value.
            Dictionary<string, SearchedCompanyIdInfo> dic = (Dictionary<string, SearchedCompanyIdInfo>)PrivateField(copy, "searchedCompanyIdInfoDic");
            Assert.Equal("12345", PrivateField(dic["shopId"], "idValue"));
        }
    }
}
