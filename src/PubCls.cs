/*
 * Text helpers: StrToInt and its alias ToInt parse through double, and RemoveSpace strips ASCII
 * spaces.
 */
namespace ValviLor
{
    internal static class PubCls
    {
        /// <summary>
        /// 文本转整数，小数取整，不是数字时为0
        /// </summary>
        public static int StrToInt(this string text)
        {
            double value;
            // The cast truncates toward zero: "3.9" gives 3, "-3.9" gives -3; null or "abc" gives
            // 0.
            return double.TryParse(text, out value) ? (int)value : 0;
        }

        public static int ToInt(this string text)
        {
            return StrToInt(text);
        }
    }

    internal static class Utils
    {
        public static string RemoveSpace(string text)
        {
            return text.Replace(" ", "");
        }
    }
}
