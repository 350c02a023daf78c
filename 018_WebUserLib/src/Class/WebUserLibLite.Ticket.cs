using System;
using System.Globalization;
using System.Web;

namespace WebUserLib.Class
{
    /// <summary>
    /// The ticket id travels in the "Ticket" cookie of the current request (the context given to
    /// SetHttpContext, else HttpContext.Current).
    /// </summary>
    public partial class WebUserLibLite
    {
        private HttpContext Context
        {
            get { return _httpContext ?? HttpContext.Current; }
        }

        /// <summary>
        /// The ticket id from the cookie; 0 when there is no cookie or it holds no number.
        /// </summary>
        private int GetTicket()
        {
            HttpCookie cookie = Context == null ? null : Context.Request.Cookies[TICKET_COOKIE_NAME];
            int ticketId;
            if (cookie == null || !int.TryParse(cookie.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out ticketId))
            {
                return 0;
            }
            return ticketId;
        }

        private void AddTicket(string ticketValue)
        {
            Context.Response.Cookies.Set(new HttpCookie(TICKET_COOKIE_NAME, ticketValue));
        }

        private void DeleteTicket()
        {
            Context.Response.Cookies.Set(new HttpCookie(TICKET_COOKIE_NAME, "") { Expires = DateTime.Now.AddDays(-1) });
        }
    }
}
