/*
 * Hosts a WebBrowser inside a Windows Forms user control and reports login and search progress
 * through its events. A caller hands it a Searcher through G_CurrentTaskSearcher and can halt the
 * work with PauseSearch, which only clears that searcher's IsSearching flag.
 */
namespace ValreRen.Controls.SearchControls
{
    using ValreRen.Helpers.SearchHelpers;
    using System.ComponentModel;
    using System.Threading;
    using System.Windows.Forms;

    public partial class LoginedSearchControl : UserControl
    {
        // Events
        public event LoginDelegate On_LoginSuccessed;
        public event SearchDelegate On_OneRecordSearchFinished;
        public event SearchDelegate On_SearchFinished;
        public event SearchDelegate On_OnePageSearchFinished;
        public event GetSearchTotalCountDelegate On_GetSearchTotalCount;
        public event SearchDelegate On_StopedSearch;
        public event SearchDelegate On_TotalRowsChanged;

        // Fields
        private bool isLogined;
        private Thread searchThread;
        private string currentUrl;
        private int totalRows;
        private IContainer components;
        private WebBrowser WB_Browser;
        private Searcher currentTaskSearcher;

        // Methods
        public void PauseSearch()
        {
            // If the field is still null, for example because G_CurrentTaskSearcher has not been
            // set yet, this line throws NullReferenceException, so assign a searcher before any
            // pause.
            this.currentTaskSearcher.IsSearching = false;
        }

        // Properties
        public Searcher G_CurrentTaskSearcher
        {
            set
            {
                this.currentTaskSearcher = value;
            }
        }
    }
}
