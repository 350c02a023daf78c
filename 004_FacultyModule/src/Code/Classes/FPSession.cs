/*
 * Stores and reads strings in the ASP.NET session with both key and value Base64-encoded from
 * UTF-8. Entries set here can only be found again through GetSession, which encodes the key the
 * same way.
 */
using System;
using System.Text;
using System.Web;

namespace FacultyModule.Code.Classes
{
    public class FPSession
    {
        public FPSession() { }

        public void SetSession(string key,string value)
        {
            string keyEncode = Encode(key);
            string valueEncode = Encode(value);
            // Throws if value is null, because Encoding.GetBytes in Encode refuses null.
            HttpContext.Current.Session[keyEncode] = valueEncode;
        }

        public string GetSession(string key)
        {
            // A missing key leaves the empty string, which decodes to an empty result, so callers
            // cannot tell an absent entry from a stored empty one.
            string value = "";
            string keyEncode = Encode(key);
            if (HttpContext.Current.Session[keyEncode] != null)
            {
                value = HttpContext.Current.Session[keyEncode].ToString();
            }
            return Decode(value);
        }

        private string Encode(string input)
        {
            return System.Convert.ToBase64String(Encoding.UTF8.GetBytes(input));
        }

        private string Decode(string input)
        {
            // Reverses Encode: Base64 back to bytes, then UTF-8 bytes to characters. Input that is
            // not valid Base64 makes FromBase64String throw.
            Decoder dec = new UTF8Encoding().GetDecoder();
            byte[] todecode_byte = Convert.FromBase64String(input);
            char[] decoded_char = new char[dec.GetCharCount(todecode_byte, 0, todecode_byte.Length)];
            dec.GetChars(todecode_byte, 0, todecode_byte.Length, decoded_char, 0);
            return new String(decoded_char);
        }
    }
}
