/*
 * Builds query URLs for drug, problem and lab lookups from the base URL given to the constructor,
 * then opens them in the default browser through EmbeddedBrowserHelper. Each Open method starts
 * with baseUrl plus "?" and adds a code-system pair and the encoded code when a code is given. It
 * then adds the encoded description and, for problems, a language. No field changes after
 * construction, so one instance can open any number of lookups.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using TalbeRelBrowser;

namespace NordeTo
{
    public class InfoButton
    {
        public String ErrorText { get; set; }

        nint m_hParentWindow;

        string baseUrl;

        /// <summary>
        /// The code-system constants already hold their "=value" and are appended as they stand.
        /// ParamCode, ParamDescription and ParamLangISO instead get a value joined to them with
        /// "=".
        /// </summary>
        const string ParamCode = "mainSearchCriteria.v.c";
        const string ParamDescription = "mainSearchCriteria.v.dn";
        const string ParamLangISO = "informationRecipient.languageCode.c";
        const string ParamDrugByRxNorm = "mainSearchCriteria.v.cs=2.16.840.1.113883.6.88";
        const string ParamDrugByNDC = "mainSearchCriteria.v.cs=2.16.840.1.113883.6.69";
        const string ParamProblemBySNOMED = "mainSearchCriteria.v.cs=2.16.840.1.113883.6.96";
        const string ParamLabByLOINC = "mainSearchCriteria.v.cs=2.16.840.1.113883.6.1";

        public InfoButton(string url)
        {
            baseUrl = url;
        }

        /// <summary>
        /// Example: RxNorm "123" and Description "Aspirin (oral)" give baseUrl?&lt;RxNorm
        /// pair&gt;&amp;mainSearchCriteria.v.c=123&amp;mainSearchCriteria.v.dn=Aspirin%20oral.
        /// Returns true once the URL is handed to the helper; exceptions from the helper are not
        /// caught here.
        /// </summary>
        public bool OpenDrugInfoButton(string RxNorm, string Description)
        {
            StringBuilder sb = new StringBuilder(baseUrl);
            sb.Append("?");
            if (!String.IsNullOrEmpty(RxNorm))
            {
                sb.Append(ParamDrugByRxNorm);
                // Codes are encoded with UrlPathEncode, while descriptions go through
                // EncodeDescription, which also strips parentheses.
                string codeEncoded = HttpUtility.UrlPathEncode(RxNorm);
                sb.AppendFormat("&{0}={1}", ParamCode, codeEncoded);
            }
            else
            {
                // Without an RxNorm code, the NDC code-system pair is added alone, with no code
                // value.
                sb.Append(ParamDrugByNDC);
            }
            if (!String.IsNullOrEmpty(Description))
            {
                string encodedDescription = EncodeDescription(Description);
                sb.AppendFormat("&{0}={1}", ParamDescription, encodedDescription);
            }
            EmbeddedBrowserHelper.OpenUrlInDefaultBrowser(sb.ToString());
            return true;
        }

        public bool OpenProblemInfoButton(string SNOCode, string Description, string LangISO)
        {
            StringBuilder sb = new StringBuilder(baseUrl);
            sb.Append("?");
            // Nothing is added for an empty SNOMED code, so the lookup then rests on the
            // description and language alone.
            if (!String.IsNullOrEmpty(SNOCode))
            {
                sb.Append(ParamProblemBySNOMED);
                string codeEncoded = HttpUtility.UrlPathEncode(SNOCode);
                sb.AppendFormat("&{0}={1}", ParamCode, codeEncoded);
            }
            if (!String.IsNullOrEmpty(Description))
            {
                string encodedDescription = EncodeDescription(Description);
                sb.AppendFormat("&{0}={1}", ParamDescription, encodedDescription);
            }
            if (!String.IsNullOrEmpty(LangISO))
            {
                // The language code goes through the same parenthesis-stripping escape as
                // descriptions.
                string encodedLang = EncodeDescription(LangISO);
                sb.AppendFormat("&{0}={1}", ParamLangISO, encodedLang);
            }
            EmbeddedBrowserHelper.OpenUrlInDefaultBrowser(sb.ToString());
            return true;
        }

        public bool OpenLabInfoButton(string LOINC, string Description)
        {
            StringBuilder sb = new StringBuilder(baseUrl);
            sb.Append("?");
            if (!String.IsNullOrEmpty(LOINC))
            {
                sb.Append(ParamLabByLOINC);
                string codeEncoded = HttpUtility.UrlPathEncode(LOINC);
                sb.AppendFormat("&{0}={1}", ParamCode, codeEncoded);
            }
            if (!String.IsNullOrEmpty(Description))
            {
                string encodedDescription = EncodeDescription(Description);
                sb.AppendFormat("&{0}={1}", ParamDescription, encodedDescription);
            }
            EmbeddedBrowserHelper.OpenUrlInDefaultBrowser(sb.ToString());
            return true;
        }

        /// <summary>
        /// Removes parentheses before encoding; for example, "Caries (deep)" becomes
        /// "Caries%20deep".
        /// </summary>
        private string EncodeDescription(string Description)
        {
            // Parentheses are removed from the raw text before escaping; the two Replace calls
            // after it remove any that are left in the escaped result. A null Description would
            // throw here, but every caller in this class passes only non-empty strings.
            string encodedDescription = Uri.EscapeDataString(Description.Replace("(", "").Replace(")", ""));
            encodedDescription = encodedDescription.Replace("(", "");
            encodedDescription = encodedDescription.Replace(")", "");
            return encodedDescription;
        }

    }
}
