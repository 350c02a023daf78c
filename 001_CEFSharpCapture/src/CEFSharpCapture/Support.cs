/*
 * Converts objects to and from UTF-8 JSON with DataContractJsonSerializer. writeOutputMessage
 * prints a SignatureResponse to the console for every form and ScriptClass path that reports a
 * result.
 */
using System;
using System.Text;
using System.IO;
using System.Runtime.Serialization.Json;

namespace CEFSharpCapture
{
    public class Support
    {
        public string errorMessage = string.Empty;

        public static string JsonSerializer<T>(T t)
        {
            DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(T));
            MemoryStream ms = new MemoryStream();
            ser.WriteObject(ms, t);
            string jsonString = Encoding.UTF8.GetString(ms.ToArray());
            ms.Close();
            return jsonString;
        }


        public static T JsonDeserialize<T>(string jsonString)
        {
            DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(T));
            // The input must be non-null; the string is encoded to UTF-8 bytes and read back from
            // that memory stream.
            MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(jsonString));
            return (T)ser.ReadObject(stream);
        }
       
        /// <summary>
        /// Any serialization or console failure is swallowed, so callers always continue.
        /// </summary>
        public static void writeOutputMessage(SignatureResponse jsonMsg)
        {
            try
            {
                string strOutMessage = JsonSerializer<SignatureResponse>(jsonMsg);
                Console.Write(strOutMessage);
            }
            catch (Exception)
            { }
        }
    }
}
