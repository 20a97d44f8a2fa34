/*
 * Creates a searcher, gives it to a logged-in search control and pauses it, then opens the
 * check-code form at the address given as the first command-line argument and prints the dialog
 * result.
 */
using System;
using System.Windows.Forms;
using ValreRen.Controls.SearchControls;
using ValreRen.Helpers.SearchHelpers;

namespace SearchLibrary.Example
{
    /// <summary>
    /// 示例：暂停一个搜索，再以验证页面的地址打开验证码窗口，并打印窗口的结果
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Searcher searcher = new Searcher();
            LoginedSearchControl searchControl = new LoginedSearchControl();
            searchControl.G_CurrentTaskSearcher = searcher;
            searchControl.PauseSearch();

            CheckCodeForm checkCodeForm = new CheckCodeForm();
            // With no command-line argument, args[0] throws IndexOutOfRangeException before the
            // form opens.
            checkCodeForm.CheckCodeUrl = args[0];
            Console.WriteLine(checkCodeForm.ShowDialog());
        }
    }
}
