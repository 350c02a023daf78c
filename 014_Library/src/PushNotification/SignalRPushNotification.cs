using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using DataModel.DataTransferObject.Api;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json;

namespace Library.PushNotification
    {
    /// <summary>
    /// IPushNotification over SignalR: one hub connection per hub at the url (the web application's
    /// base address). Each request carries a bearer token signed (HS256) with the JWT key, naming
    /// the current user and terminal. A notification calls the hub method named by the event with
    /// a PushNotificationDto; events the hub sends to a listened-for name arrive as Received.
    /// </summary>
    public class SignalRPushNotification : IPushNotification, IDisposable
        {
        private readonly Dictionary<string, HubConnection> _connections = new Dictionary<string, HubConnection>();
        private readonly Dictionary<string, IHubProxy> _proxies = new Dictionary<string, IHubProxy>();
        private readonly Dictionary<string, IDisposable> _listeners = new Dictionary<string, IDisposable>();
        private string _url;
        private string _token;

        /// <summary>
        /// Hub name, event name, data and identifiers of each event received.
        /// </summary>
        public event Action<string, string, string, string[]> Received;

        public void SetUrl( string url )
            {
            _url = url;
            Dispose();
            }

        public void SetCredentials( string jwtKey, long currentUser, string terminalName )
            {
            Func<byte[], string> encode = bytes => Convert.ToBase64String( bytes ).TrimEnd( '=' ).Replace( '+', '-' ).Replace( '/', '_' );
            string header = encode( Encoding.UTF8.GetBytes( "{\"alg\":\"HS256\",\"typ\":\"JWT\"}" ) );
            string payload = encode( Encoding.UTF8.GetBytes( JsonConvert.SerializeObject( new
                {
                UserId = currentUser.ToString(),
                TerminalName = terminalName,
                iat = DateTimeOffset.UtcNow.ToUnixTimeSeconds()
                } ) ) );
            using( var hmac = new HMACSHA256( Encoding.UTF8.GetBytes( jwtKey ?? "" ) ) )
                {
                _token = header + "." + payload + "." + encode( hmac.ComputeHash( Encoding.ASCII.GetBytes( header + "." + payload ) ) );
                }
            Dispose();
            }

        /// <summary>
        /// Joins the groups named by the values.
        /// </summary>
        public void Subscribe( string hubName, string[] values )
            {
            Hub( hubName ).Invoke( "Subscribe", new object[] { values } ).Wait();
            }

        public void UnSubscribe( string hubName, string[] values )
            {
            Hub( hubName ).Invoke( "UnSubscribe", new object[] { values } ).Wait();
            }

        public void Listen( string hubName, string eventName )
            {
            UnListen( hubName, eventName );
            _listeners[hubName + "." + eventName] = Hub( hubName ).On<PushNotificationDto>( eventName,
                dto => Received?.Invoke( hubName, eventName, dto?.Data, dto?.Identifiers ) );
            }

        public void UnListen( string hubName, string eventName )
            {
            if( _listeners.TryGetValue( hubName + "." + eventName, out IDisposable listener ) )
                {
                listener.Dispose();
                _listeners.Remove( hubName + "." + eventName );
                }
            }

        public void Notify( string hubName, string eventName, string data, string[] values )
            {
            Hub( hubName ).Invoke( eventName, new PushNotificationDto { Data = data, Identifiers = values } ).Wait();
            }

        /// <summary>
        /// True when there is a hub connection and every one is connected.
        /// </summary>
        public bool HealthCheck()
            {
            return _connections.Count > 0 && _connections.Values.All( connection => connection.State == ConnectionState.Connected );
            }

        /// <summary>
        /// Stops every hub connection.
        /// </summary>
        public void Dispose()
            {
            foreach( HubConnection connection in _connections.Values )
                {
                connection.Dispose();
                }
            _connections.Clear();
            _proxies.Clear();
            _listeners.Clear();
            }

        /// <summary>
        /// The hub's proxy, on a connection that is started when it is not (yet or any more).
        /// </summary>
        private IHubProxy Hub( string hubName )
            {
            if( !_connections.TryGetValue( hubName, out HubConnection connection ) )
                {
                connection = new HubConnection( _url );
                if( _token != null )
                    {
                    connection.Headers["Authorization"] = "Bearer " + _token;
                    }
                _proxies[hubName] = connection.CreateHubProxy( hubName );
                _connections[hubName] = connection;
                }
            if( connection.State == ConnectionState.Disconnected )
                {
                connection.Start().Wait();
                }
            return _proxies[hubName];
            }
        }
    }
