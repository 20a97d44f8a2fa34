/*
 * Declares the FormatHelper class, which has no members and an empty RunTime region.
 */
namespace ValreRen.Helpers.StringHelpers
{
    public class FormatHelper
    {
        #region RunTime
        #endregion
    }
}
