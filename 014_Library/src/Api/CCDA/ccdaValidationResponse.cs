using System.Collections.Generic;

namespace Library.Api.CCDA
    {
    /// <summary>
    /// The reply of the C-CDA validator: one entry per finding, whose type ends in "Error",
    /// "Warning" or "Info".
    /// </summary>
    public class ccdaValidationResponse
        {
        public List<ccdaValidationResult> ccdaValidationResults { get; set; }
        }

    public class ccdaValidationResult
        {
        public string type { get; set; }
        public string description { get; set; }
        }
    }
