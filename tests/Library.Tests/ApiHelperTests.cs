using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Library.Interface;
using Newtonsoft.Json;
using Xunit;

namespace Library.Tests
{
    public class ApiHelperTests : IDisposable
    {
        public class Item
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        // A config that retries a failing answer up to the number of retries it is given.
        private class TestConfig : IApiConfig
        {
            private readonly string baseAddress;
            public int RetriesLeft;
            public int BadResponses;
            public Exception LastException;

            public TestConfig(string baseAddress, int retries)
            {
                this.baseAddress = baseAddress;
                RetriesLeft = retries;
            }

            public string GetBaseAddress() => baseAddress;
            public void SetSecurity(HttpClient client, CookieContainer cookieContainer) => client.DefaultRequestHeaders.Add("X-Test", "1");
            public JsonSerializerSettings DeserializerSettings() => new JsonSerializerSettings();
            public JsonSerializerSettings SerializerSettings() => new JsonSerializerSettings();
            public void HandleGoodResponse<T>(HttpResponseMessage response, T output) { }
            public bool HandleBadResponse(HttpResponseMessage response)
            {
                BadResponses++;
                return RetriesLeft-- > 0;
            }
            public bool HandleException(Exception exc)
            {
                LastException = exc;
                return false;
            }
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly string baseAddress;
        private readonly List<string> requests = new List<string>();
        private int failuresToSend;

        public ApiHelperTests()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            baseAddress = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(baseAddress);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                lock (requests) requests.Add(ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath + " " + ctx.Request.Headers["X-Test"] + " " + body);
                string answer;
                if (failuresToSend > 0)
                {
                    failuresToSend--;
                    ctx.Response.StatusCode = 503;
                    answer = "busy";
                }
                else if (ctx.Request.HttpMethod == "POST")
                {
                    var item = JsonConvert.DeserializeObject<Item>(body);
                    answer = JsonConvert.SerializeObject(new Item { Name = item.Name + "!", Count = item.Count + 1 });
                }
                else
                {
                    answer = JsonConvert.SerializeObject(new Item { Name = "stored", Count = 7 });
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose() => listener.Close();

        [Fact]
        public void GetAndPostExchangeJsonWithTheEndpoint()
        {
            var config = new TestConfig(baseAddress, 0);
            Item got = null;
            ApiHelper.InvokeGet("api/items/1", config, ref got);
            Assert.Equal("stored", got.Name);
            Assert.Equal(7, got.Count);

            Item posted = null;
            ApiHelper.InvokePost("api/items", config, new Item { Name = "new", Count = 1 }, ref posted);
            Assert.Equal("new!", posted.Name);
            Assert.Equal(2, posted.Count);

            Assert.Null(config.LastException);
            Assert.Equal("GET /api/items/1 1 ", requests[0]);
            Assert.StartsWith("POST /api/items 1 {", requests[1]);
        }

        [Fact]
        public void FailingAnswerIsRetriedWhileTheConfigAsks()
        {
            failuresToSend = 2;
            var config = new TestConfig(baseAddress, 5);
            Item got = null;
            ApiHelper.InvokeGet("api/items/1", config, ref got);
            Assert.Equal(2, config.BadResponses);
            Assert.Equal(3, requests.Count);
            Assert.Equal("stored", got.Name);

            failuresToSend = 2;
            var giveUp = new TestConfig(baseAddress, 0);
            Item none = null;
            ApiHelper.InvokeGet("api/items/1", giveUp, ref none);
            Assert.Equal(1, giveUp.BadResponses);
            Assert.Null(none);
        }
    }
}
