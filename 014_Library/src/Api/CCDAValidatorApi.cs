using System;
using System.Configuration;
using System.Net;
using System.Net.Http;
using Library.Interface;
using Newtonsoft.Json;

namespace Library.Api
    {
    /// <summary>
    /// The settings ApiHelper uses to post a C-CDA document to the reference validator. The
    /// address comes from the CCDAValidatorBaseAddress app setting; a failed call leaves its
    /// reason in Error.
    /// </summary>
    public class CCDAValidatorApi : IApiConfig
        {
        public string Error { get; private set; }

        public string GetBaseAddress()
            {
            return ConfigurationManager.AppSettings.Get( "CCDAValidatorBaseAddress" );
            }

        /// <summary>The validator takes no credentials; the upload goes without waiting for 100-continue.</summary>
        public void SetSecurity( HttpClient client, CookieContainer cookieContainer )
            {
            client.DefaultRequestHeaders.ExpectContinue = false;
            }

        public JsonSerializerSettings DeserializerSettings()
            {
            return new JsonSerializerSettings { MissingMemberHandling = MissingMemberHandling.Ignore };
            }

        public JsonSerializerSettings SerializerSettings()
            {
            return new JsonSerializerSettings();
            }

        public void HandleGoodResponse<T>( HttpResponseMessage response, T output )
            {
            Error = null;
            }

        /// <summary>Keeps the status and reason; a failed validation is not tried again.</summary>
        public bool HandleBadResponse( HttpResponseMessage response )
            {
            Error = string.Format( "{0} {1}", ( int ) response.StatusCode, response.ReasonPhrase );
            return false;
            }

        public bool HandleException( Exception exc )
            {
            Error = ( exc.InnerException ?? exc ).Message;
            return false;
            }
        }
    }
