using System;
using System.Web;

namespace Library
{
    public static class TELLELINEnvironment
    {
        /// <summary>The signed-on Windows (or, off Windows, system) user, as DOMAIN\user when there is a domain.</summary>
        public static string GetWindowsUser()
        {
            string domain = Environment.UserDomainName;
            return string.IsNullOrEmpty(domain) || domain == Environment.MachineName
                ? Environment.UserName
                : domain + "\\" + Environment.UserName;
        }

        /// <summary>
        /// Base URL of the running web application ("scheme://host[:port]/app/"), taken from the given
        /// request or, when none is given, the current one.
        /// </summary>
        public static string GetBaseAddress(HttpRequest request = null)
        {
            request = request ?? HttpContext.Current?.Request;
            if (request == null)
            {
                return "";
            }
            string app = request.ApplicationPath ?? "/";
            return request.Url.GetLeftPart(UriPartial.Authority) + app.TrimEnd('/') + "/";
        }
    }
}
