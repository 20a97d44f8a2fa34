/*
 * Keeps search configuration in public static fields shared by every caller in the process: a
 * login flag, the application root path, the SQLite connection string and the browser user agent.
 */
namespace ValreRen.Helpers.SearchHelpers
{
    public class SearchConfig
    {
        #region Variables

        /// <summary>
        /// Being a static bool, this flag starts false and has a single value for the whole
        /// process.
        /// </summary>
        public static bool IsLogined;

        #region 配置文件字段

        /// <summary>
        /// 配置文件里的应用程序根目录
        /// </summary>
        public static string currentApplicationPath;

        /// <summary>
        /// Sqlite数据库连接字符串
        /// </summary>
        public static string SqliteConnectionStr;

        /// <summary>
        /// 配置的浏览器UserAgent
        /// </summary>
        public static string UserAgent;

        #endregion

        #endregion

    }
}
