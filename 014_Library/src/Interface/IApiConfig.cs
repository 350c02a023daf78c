using System;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json;

namespace Library.Interface
    {
    /// <summary>
    /// The policy that ApiHelper asks for the base address, security, JSON settings and whether a
    /// failed attempt is tried again.
    /// </summary>
    public interface IApiConfig
        {
        string GetBaseAddress();
        void SetSecurity( HttpClient client, CookieContainer cookieContainer );
        JsonSerializerSettings DeserializerSettings();
        JsonSerializerSettings SerializerSettings();
        void HandleGoodResponse<T>( HttpResponseMessage response, T output );
        bool HandleBadResponse( HttpResponseMessage response );
        bool HandleException( Exception exc );
        }
    }
