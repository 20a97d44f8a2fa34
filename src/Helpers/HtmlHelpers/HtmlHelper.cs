/*
 * Declares the HtmlHelper class in the HtmlHelpers namespace; it has no members.
 */
using HtmlAgilityPack;
using System.Web;
using ValreRen.Helpers.StringHelpers;

namespace ValreRen.Helpers.HtmlHelpers
{
    public class HtmlHelper
    {
    }
}
