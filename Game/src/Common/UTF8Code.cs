/*
 * Turns a string into UTF-8 bytes and back again. Well-formed text returns equal, while lone
 * surrogate characters become replacement characters.
 */
using System.Text;

namespace Common
{
    public class UTF8Code
    {
        /// <summary>
        /// 对于数据源是以utf-8编码短信信息进行解码
        /// </summary>
        /// <param name="input"></param>
        /// <returns>utf-8编码</returns>
        public static string UTF8String(string input)
        {
            UTF8Encoding utf8 = new UTF8Encoding();
            return utf8.GetString(utf8.GetBytes(input));
        }
    }
}
