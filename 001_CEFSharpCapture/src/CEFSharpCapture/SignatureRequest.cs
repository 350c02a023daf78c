/*
 * Holds the JSON shapes passed in and out: SignatureRequest is parsed from the browser's argument,
 * and SignatureResponse is returned and written to the console.
 */
using System.Xml.Serialization;


namespace CEFSharpCapture
{
    public class SignatureRequest
    {
        /// <summary>
        /// 1 selects JPEG, and any other value selects PNG.
        /// </summary>
        public int imageFormat { get; set; }
        public int imageX { get; set; }
        public int imageY { get; set; }
        public string signeeId { get; set; }
        /// <summary>
        /// Above zero hides the name field and skips the name check.
        /// </summary>
        public int isPatient { get; set; }
        public int nameRequired { get; set; }
        public bool isCitrix { get; set; }
    }

    public class SignatureResponse
    {
        public bool isSigned { get; set; }
        public string imageData { get; set; }
        public string sigData { get; set; }
        public string errorMsg { get; set; }
        public string Name { get; set; }
        public string signeeId { get; set; }
        public bool isConnected { get; set; }
    }
}
