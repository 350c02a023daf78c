namespace Library.ConnectServiceHelper
    {
    /// <summary>
    /// What a page of the web service needs to sign the current user on: the token key, the
    /// cookie that carries the token and the site's base address.
    /// </summary>
    public class ConnectInfo
        {
        public string JwtKey { get; set; }
        public string CookieName { get; set; }
        public int CurrentUser { get; set; }
        public string WebBrowserUrl { get; set; }
        }
    }
