/*
 * Decodes uXXXX escape sequences left in text into the characters they stand for.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace QQ.Common
{
    /// <summary>
    /// 字符串处理
    /// </summary>
    public class StringHelper
    {
        /// <summary>
        /// Unicode编码转为字符：\uXXXX 或丢了反斜杠的 uXXXX 转为对应字符，后面没有四位十六进制数的 \u 去掉，其余原样保留
        /// </summary>
        /// <param name="str">含Unicode编码的字符串</param>
        /// <returns>转换后的字符串</returns>
        public static string UnicodeToString(string str)
        {
            return Regex.Replace(str, @"\\?u([0-9a-fA-F]{4})|\\u", delegate(Match m)
            {
                if (!m.Groups[1].Success)
                {
                    return string.Empty;
                }
                return ((char)int.Parse(m.Groups[1].Value, NumberStyles.HexNumber)).ToString();
            });
        }
    }
}
