/*
 * Wraps HttpClient calls to a JSON web API whose base address, security, serializer settings and
 * response handling all come from an IApiConfig. Each request method builds a fresh cookie
 * container, handler and client per attempt, lets the config apply security, logs the full URL
 * through TraceHelper, then blocks on the request. A success body is deserialized into the
 * caller's ref output and passed to HandleGoodResponse. A failed status goes to HandleBadResponse
 * and an exception to HandleException, and a true return from either repeats the whole request.
 * InvokePing instead makes one attempt and returns a bool.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using Newtonsoft.Json;
using Library.Interface;

namespace Library
    {
    public class ApiHelper
        {
        /// <summary>
        /// Issues a GET relative to the config's base address; output is written only when a
        /// successful reply is deserialized, so after a failure that is not retried the caller's
        /// value stays as passed in.
        /// </summary>
        public static void InvokeGet<T>( string getUrl, IApiConfig apiConfig, ref T output )
            {
            bool bTryAgain = true;
            // The flag is cleared at the start of each pass, so the loop ends unless
            // HandleBadResponse or HandleException returns true, and the code sets no cap on the
            // number of passes.
            while( bTryAgain )
                {
                bTryAgain = false;
                try
                    {
                    // A new container per attempt means no cookies carry over from an earlier try
                    // or call; SetSecurity receives it so it can add whatever cookies it needs.
                    CookieContainer cookieContainer = new CookieContainer();
                    using( var httpClientHandler = new HttpClientHandler { CookieContainer = cookieContainer } )
                        {
                        using( var client = new HttpClient( httpClientHandler ) )
                            {
                            // GetBaseAddress must return an absolute URI or this constructor
                            // throws into HandleException; getUrl is resolved relative to it.
                            client.BaseAddress = new Uri( apiConfig.GetBaseAddress() );
                            client.DefaultRequestHeaders.Add( "Accept", "application/json" );
                            apiConfig.SetSecurity( client, cookieContainer );

                            TraceHelper.Write( apiConfig.GetBaseAddress() + getUrl, "{0}({1}) : Trace: [3rdParty:2] {2}() : ", "InvokeGet", 57, "D:\\Build\\Shared\\Library\\ApiHelper.cs" );
                            // Result blocks the calling thread until the reply arrives, and a
                            // failed request surfaces as an AggregateException, which is what
                            // HandleException then receives.
                            HttpResponseMessage httpResponseMessage = client.GetAsync( getUrl ).Result;

                            // IsSuccessStatusCode is true only for 200 to 299, so client errors,
                            // server errors and any unfollowed redirect go to HandleBadResponse.
                            if( httpResponseMessage.IsSuccessStatusCode )
                                {
                                string returnValue = httpResponseMessage.Content.ReadAsStringAsync().Result;

                                // A body that is not valid JSON for T throws here, so
                                // HandleGoodResponse is skipped and HandleException decides
                                // whether to retry.
                                output = JsonConvert.DeserializeObject<T>( returnValue, apiConfig.DeserializerSettings() );
                                apiConfig.HandleGoodResponse<T>(httpResponseMessage, output );
                                }
                            else
                                {
                                // The config's verdict on the failed status decides whether the
                                // request, with a new client, is sent again.
                                bTryAgain = apiConfig.HandleBadResponse( httpResponseMessage );
                                }
                            }
                        }
                    }
                catch( Exception exc )
                    {
                    // Catches failures from client setup, the request, deserialization and
                    // HandleGoodResponse itself; a true return restarts the loop.
                    bTryAgain = apiConfig.HandleException( exc );
                    }
                }
            }

        /// <summary>
        /// Sends value as the POST body and deserializes the reply into output. Passing
        /// allowRedirects as false keeps the handler from following a 302, so it reaches the Found
        /// branch below.
        /// </summary>
        public static void InvokePost<T1, T2>( string postUrl, IApiConfig apiConfig, T1 value, ref T2 output, int nTimeoutSeconds = 0, bool allowRedirects = true )
            {
            bool bTryAgain = true;
            while( bTryAgain )
                {
                bTryAgain = false;
                try
                    {
                    CookieContainer cookieContainer = new CookieContainer();
                    using( var httpClientHandler = new HttpClientHandler { CookieContainer = cookieContainer, AllowAutoRedirect = allowRedirects } )
                        {
                        using( var client = new HttpClient( httpClientHandler ) )
                            {
                            client.BaseAddress = new Uri( apiConfig.GetBaseAddress() );
                            // A value of 0 or less keeps HttpClient's default timeout; for example
                            // 30 gives a 30-second limit, and exceeding it throws into
                            // HandleException.
                            if( nTimeoutSeconds > 0 )
                                {
                                client.Timeout = new TimeSpan( 0, 0, nTimeoutSeconds );
                                }
                            client.DefaultRequestHeaders.Add( "Accept", "application/json" );
                            apiConfig.SetSecurity( client, cookieContainer );

                            TraceHelper.Write( nTimeoutSeconds == 0 ? apiConfig.GetBaseAddress() + postUrl : apiConfig.GetBaseAddress() + postUrl + " (Timeout " + nTimeoutSeconds.ToString() + " seconds)", "{0}({1}) : Trace: [3rdParty:2] {2}() : ", "InvokePost", 105, "D:\\Build\\Shared\\Library\\ApiHelper.cs" );

                            // The body is chosen three ways: no content when value's ToString is
                            // exactly {}, the value itself when it is already HttpContent,
                            // otherwise JSON built with the config's serializer settings. A null
                            // value throws at the ToString check, inside the try, so it goes to
                            // HandleException.
                            HttpResponseMessage httpResponseMessage;

                            // Accomodate an overload issue with HttpClient.PostAsync when
                            // post value is an empty JSON object.
                            if( value.ToString() == "{}" )
                                {
                                httpResponseMessage = client.PostAsync( postUrl, null ).Result;
                                }
                            else
                                {
                                // Matches HttpContent and any subclass, such as StringContent, so
                                // prebuilt content is sent unchanged with its own headers.
                                if( value.GetType().IsSubclassOf( typeof( System.Net.Http.HttpContent ) ) ||
                                    value.GetType() == typeof( System.Net.Http.HttpContent )
                                  )
                                  {
                                  var objAsContent = value as System.Net.Http.HttpContent;
                                  httpResponseMessage = client.PostAsync( postUrl, objAsContent ).Result;
                                  }
                                else
                                  {
                                  // The formatter serializes value with the config's settings and
                                  // marks the request body as JSON.
                                  MediaTypeFormatter formatter = new JsonMediaTypeFormatter { SerializerSettings = apiConfig.SerializerSettings() };
                                  httpResponseMessage = client.PostAsync( postUrl, value, formatter ).Result;
                                  }
                                }

                            if( httpResponseMessage.IsSuccessStatusCode )
                                {
                                string returnValue = httpResponseMessage.Content.ReadAsStringAsync().Result;

                                output = JsonConvert.DeserializeObject<T2>( returnValue, apiConfig.DeserializerSettings() );
                                apiConfig.HandleGoodResponse<T2>(httpResponseMessage, output );
                                }
                            else if( httpResponseMessage.StatusCode == HttpStatusCode.Found )
                                {
                                // Redirects are sometimes represented this way, 
                                // as found but not good. No content gets returned,
                                // but the location header has the redirect URI.

                                // Synthesized a JSON reply from the redirect location.

                                string returnValue = string.Format("{{\"Location\": \"{0}\"}}", new Uri( httpResponseMessage.RequestMessage.RequestUri, httpResponseMessage.Headers.Location ).AbsoluteUri);

                                output = JsonConvert.DeserializeObject<T2>( returnValue, apiConfig.DeserializerSettings() );
                                apiConfig.HandleGoodResponse<T2>( httpResponseMessage, output );
                                }
                            else
                                {
                                // Any other status, including other 3xx codes, goes to the config,
                                // whose return value decides whether to repeat the POST.
                                bTryAgain = apiConfig.HandleBadResponse( httpResponseMessage );
                                }
                            }
                        }
                    }
                catch( Exception exc )
                    {
                    bTryAgain = apiConfig.HandleException( exc );
                    }
                }
            }

        /// <summary>
        /// Same flow as InvokePost but with PUT: there is no special case for a {} value, redirects
        /// follow the handler default, and a 302 reply is handled as a bad response.
        /// </summary>
        public static void InvokePut<T1, T2>( string postUrl, IApiConfig apiConfig, T1 value, ref T2 output, int nTimeoutSeconds = 0 )
            {
            bool bTryAgain = true;
            while( bTryAgain )
                {
                bTryAgain = false;
                try
                    {
                    CookieContainer cookieContainer = new CookieContainer();
                    using( var httpClientHandler = new HttpClientHandler { CookieContainer = cookieContainer } )
                        {
                        using( var client = new HttpClient( httpClientHandler ) )
                            {
                            client.BaseAddress = new Uri( apiConfig.GetBaseAddress() );
                            if( nTimeoutSeconds > 0 )
                                {
                                client.Timeout = new TimeSpan( 0, 0, nTimeoutSeconds );
                                }
                            client.DefaultRequestHeaders.Add( "Accept", "application/json" );
                            apiConfig.SetSecurity( client, cookieContainer );

                            TraceHelper.Write( nTimeoutSeconds == 0 ? apiConfig.GetBaseAddress() + postUrl : apiConfig.GetBaseAddress() + postUrl + " (Timeout " + nTimeoutSeconds.ToString() + " seconds)", "{0}({1}) : Trace: [3rdParty:2] {2}() : ", "InvokePut", 180, "D:\\Build\\Shared\\Library\\ApiHelper.cs" );

                            HttpResponseMessage httpResponseMessage;

                            if( value.GetType().IsSubclassOf( typeof( System.Net.Http.HttpContent )) ||
                                value.GetType() == typeof( System.Net.Http.HttpContent )
                              )
                                {
                                var objAsContent = value as System.Net.Http.HttpContent;
                                httpResponseMessage = client.PutAsync( postUrl, objAsContent ).Result;
                                }
                            else
                                {
                                MediaTypeFormatter formatter = new JsonMediaTypeFormatter { SerializerSettings = apiConfig.SerializerSettings() };
                                httpResponseMessage = client.PutAsync( postUrl, value, formatter ).Result;
                                }

                            if( httpResponseMessage.IsSuccessStatusCode )
                                {
                                string returnValue = httpResponseMessage.Content.ReadAsStringAsync().Result;

                                output = JsonConvert.DeserializeObject<T2>( returnValue, apiConfig.DeserializerSettings() );
                                apiConfig.HandleGoodResponse<T2>(httpResponseMessage, output );
                                }
                            else
                                {
                                bTryAgain = apiConfig.HandleBadResponse( httpResponseMessage );
                                }
                            }
                        }
                    }
                catch( Exception exc )
                    {
                    bTryAgain = apiConfig.HandleException( exc );
                    }
                }
            }

        /// <summary>
        /// DELETE counterpart of InvokeGet; the reply body is still deserialized into output, so a
        /// success whose body does not parse as T goes to HandleException.
        /// </summary>
        public static void InvokeDelete<T>( string getUrl, IApiConfig apiConfig, ref T output )
            {
            bool bTryAgain = true;
            while( bTryAgain )
                {
                bTryAgain = false;
                try
                    {
                    CookieContainer cookieContainer = new CookieContainer();
                    using( var httpClientHandler = new HttpClientHandler { CookieContainer = cookieContainer } )
                        {
                        using( var client = new HttpClient( httpClientHandler ) )
                            {
                            client.BaseAddress = new Uri( apiConfig.GetBaseAddress() );
                            client.DefaultRequestHeaders.Add( "Accept", "application/json" );
                            apiConfig.SetSecurity( client, cookieContainer );

                            TraceHelper.Write( apiConfig.GetBaseAddress() + getUrl, "{0}({1}) : Trace: [3rdParty:2] {2}() : ", "InvokeDelete", 243, "D:\\Build\\Shared\\Library\\ApiHelper.cs" );
                            HttpResponseMessage httpResponseMessage = client.DeleteAsync( getUrl ).Result;

                            if( httpResponseMessage.IsSuccessStatusCode )
                                {
                                string returnValue = httpResponseMessage.Content.ReadAsStringAsync().Result;

                                output = JsonConvert.DeserializeObject<T>( returnValue, apiConfig.DeserializerSettings() );
                                apiConfig.HandleGoodResponse<T>(httpResponseMessage, output );
                                }
                            else
                                {
                                bTryAgain = apiConfig.HandleBadResponse( httpResponseMessage );
                                }
                            }
                        }
                    }
                catch( Exception exc )
                    {
                    bTryAgain = apiConfig.HandleException( exc );
                    }
                }
            }

        /// <summary>
        /// Reports whether the endpoint answers a GET with a success status and a body of 200 or
        /// ok; it makes a single attempt, never calls the config's response or exception handlers,
        /// and returns false on any failure.
        /// </summary>
        public static bool InvokePing( string getUrl, IApiConfig apiConfig, int timeOutInSeconds )
            {
            bool bReturn = false;

            try
                {
                CookieContainer cookieContainer = new CookieContainer();
                using( var httpClientHandler = new HttpClientHandler { CookieContainer = cookieContainer } )
                    {
                    using( var client = new HttpClient( httpClientHandler ) )
                        {
                        client.BaseAddress = new Uri( apiConfig.GetBaseAddress() );
                        // Unlike the other methods the timeout is always set; a value of 0 or less
                        // throws ArgumentOutOfRangeException here, which is swallowed and yields
                        // false.
                        client.Timeout = TimeSpan.FromSeconds( timeOutInSeconds );
                        client.DefaultRequestHeaders.Add( "Accept", "application/json" );
                        apiConfig.SetSecurity( client, cookieContainer );

                        TraceHelper.Write( apiConfig.GetBaseAddress() + getUrl, "{0}({1}) : Trace: [3rdParty:2] {2}() : ", "InvokePing", 288, "D:\\Build\\Shared\\Library\\ApiHelper.cs" );
                        HttpResponseMessage httpResponseMessage = client.GetAsync( getUrl ).Result;

                        if( httpResponseMessage.IsSuccessStatusCode )
                            {
                            string returnValue = httpResponseMessage.Content.ReadAsStringAsync().Result;
                            // The raw body is compared with no trimming, so OK or ok passes but a
                            // quoted JSON string or a trailing newline does not.
                            if( returnValue == "200" || returnValue.ToLower() == "ok" )
                                {
                                bReturn = true;
                                }
                            }
                        }
                    }
                }
            catch( Exception )
                {
                }

            // False covers a failed status, an unexpected body, a timeout and any thrown exception
            // alike.
            return bReturn;
            }
        }
    }
