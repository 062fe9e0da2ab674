/*
 * Strips tags from text; null input returns null.
 */
using System.Text.RegularExpressions;

namespace SengGuipin
{
    public class clsCommon
    {
        // 去掉HTML标签
        public static string FilterHTML(string html)
        {
            if (html == null) return null;
            // An unclosed '<' stays.
            return Regex.Replace(html, "<[^>]*>", "");
        }
    }
}
