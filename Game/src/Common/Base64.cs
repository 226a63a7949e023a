/*
 * Converts strings to and from Base64 through a chosen text encoding, and the one-argument
 * overloads use UTF-8. Both directions catch any conversion exception and return the input
 * unchanged, so a caller cannot tell failure from success by looking at the result.
 */
using System;
using System.Text;

namespace Common
{
	///` <summary>
	///`   Base64加密解密类
	///` </summary>
	public sealed class Base64
	{
		///` <summary>
		///`   使用UTF8字符集进行Base64编码。
		///` </summary>
		///` <param name="source">要编码的字符串</param>
		///` <returns>编码后的字符串</returns>
		public static string EncodeBase64(Encoding encode, string source)
		{
			string enstr = string.Empty;
			// This call sits outside the try, so a null source throws ArgumentNullException here
			// instead of being returned as-is.
			byte[] bytes = encode.GetBytes(source);
			try
			{
				enstr = Convert.ToBase64String(bytes);
			}
			catch
			{
				enstr = source;
			}
			return enstr;
		}

		public static string EncodeBase64(string source)
		{
			return EncodeBase64(Encoding.UTF8, source);
		}

		///` <summary>
		///`   使用UTF8字符集进行Base64解码。
		///` </summary>
		///` <param name="result">要解码的字符串</param>
		///` <returns>解码后的字符串</returns>
		public static string DecodeBase64(Encoding encode, string result)
		{
			string decode = string.Empty;
			try
			{
				// Text that is not valid Base64 throws here and comes back unchanged. For example,
				// "abc" has a length that is not a multiple of 4, so it is returned as "abc".
				byte[] bytes = Convert.FromBase64String(result);
				decode = encode.GetString(bytes);
			}
			catch
			{
				decode = result;
			}
			return decode;
		}

		public static string DecodeBase64(string result)
		{
			return DecodeBase64(Encoding.UTF8, result);
		}
	}

}
