/*
 * Converts text to and from Base64 through UTF-8 bytes. Decoding catches every failure, such as
 * malformed input, and returns an empty string, which is indistinguishable from decoding an empty
 * value.
 */
using System;
using System.Text;

namespace Zalnotor.Qualenix
{
        public class Base64
    {
        public static string Base64_Encode(string str)
        {
            byte[] b = System.Text.Encoding.UTF8.GetBytes(str);
            return System.Convert.ToBase64String(b);
        }

        public static string Base64_Decode(string str)
        {
            try
            {
                byte[] b = System.Convert.FromBase64String(str);
                return System.Text.Encoding.UTF8.GetString(b);
            }
            catch {
                return "";
            }
           
        }

    }

}
