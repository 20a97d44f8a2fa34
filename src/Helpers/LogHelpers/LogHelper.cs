/*
 * Holds static logging settings shared across the whole process: a log path, a maximum log size
 * and a Mutex field.
 */
using System.Windows.Forms;
using System.Threading;

namespace ValreRen.Helpers.LogHelpers
{
    public static class LogHelper
    {
        #region Members
        private static string strLogPath;
        private static long m_MaxLogSize;
        private static Mutex mutex;
        #endregion

        #region Properties
        /// <summary>
        /// StrLogPath is an auto-property with its own backing storage, so reading or writing it
        /// does not touch the strLogPath field.
        /// </summary>
        public static string StrLogPath
        {
            get;
            set;
        }

        /// <summary>
        /// MaxLogSize has only a setter, so callers can store m_MaxLogSize but cannot read it back
        /// through this property.
        /// </summary>
        public static long MaxLogSize
        {
            set { m_MaxLogSize = value; }
        }
        #endregion
    }
}
