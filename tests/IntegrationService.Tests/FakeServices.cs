/*
 * Runs one HTTP listener inside the test process, records each request, and answers with a status
 * and body chosen by path. A background thread answers requests while test code resets the state,
 * sets replies and reads them. Reset, Reply, Last and Answer therefore take lock(this).
 * ServiceTest resets the state in its constructor, and xUnit builds a new test-class instance for
 * each test. Parallel runs are turned off for the assembly, so tests take turns on the single
 * listener.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IntegrationService.Tests
{
    /// <summary>
    /// A listener on 127.0.0.1 that stands for every downstream service named in App.config. It
    /// records each request and answers with the reply set for its path, else the default one.
    /// </summary>
    public class FakeServices
    {
        public class Request
        {
            public string Method, Url, Body;
            public NameValueCollection Headers;
        }

        /// <summary>
        /// Creating this single shared instance starts the listener, so the port is bound once for
        /// the whole run.
        /// </summary>
        public static readonly FakeServices Instance = new FakeServices();

        public readonly List<Request> Requests = new List<Request>();
        /// <summary>
        /// Keys are absolute paths without the query string, and each value is a status code and a
        /// body.
        /// </summary>
        private readonly Dictionary<string, KeyValuePair<int, string>> replies = new Dictionary<string, KeyValuePair<int, string>>();
        private KeyValuePair<int, string> defaultReply;

        private FakeServices()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:58631/");
            listener.Start();
            // This is a background thread, so it does not keep the test process alive. GetContext
            // blocks until a request arrives, and requests are answered one at a time in order of
            // arrival.
            new Thread(() => { while (true) Answer(listener.GetContext()); }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// This also clears the per-path replies, so replies set with Reply never carry over into
        /// the next test.
        /// </summary>
        public void Reset(int status, string body)
        {
            lock (this)
            {
                Requests.Clear();
                replies.Clear();
                defaultReply = new KeyValuePair<int, string>(status, body);
            }
        }

        public void Reply(string path, string body)
        {
            // The status is always 200, and a second call for the same path replaces the earlier
            // body.
            lock (this) replies[path] = new KeyValuePair<int, string>(200, body);
        }

        public Request Last
        {
            // This throws ArgumentOutOfRangeException if nothing has been recorded since the last
            // Reset.
            get { lock (this) return Requests[Requests.Count - 1]; }
        }

        private void Answer(HttpListenerContext context)
        {
            var request = new Request { Method = context.Request.HttpMethod, Url = context.Request.RawUrl, Headers = context.Request.Headers };
            using (var reader = new StreamReader(context.Request.InputStream))
                request.Body = reader.ReadToEnd();
            KeyValuePair<int, string> reply;
            lock (this)
            {
                // The request is recorded before the reply is written, so by the time the client's
                // call returns it is already in the list.
                Requests.Add(request);
                // The lookup uses AbsolutePath, so a request to /partner/api/X?a=1 still finds a
                // reply set for /partner/api/X.
                if (!replies.TryGetValue(context.Request.Url.AbsolutePath, out reply)) reply = defaultReply;
            }
            var bytes = Encoding.UTF8.GetBytes(reply.Value);
            context.Response.StatusCode = reply.Key;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }

    /// <summary>Each test starts with no recorded requests and the reply "reply" to every path.</summary>
    public abstract class ServiceTest
    {
        protected readonly FakeServices services = FakeServices.Instance;

        protected ServiceTest()
        {
            // Status 200 with the body "reply", which the tests compare with what a method
            // returns.
            services.Reset(200, "reply");
        }

        protected void AssertSent(string method, string url, string body)
        {
            Assert.Equal(method, services.Last.Method);
            Assert.Equal(url, services.Last.Url);
            Assert.Equal(body, services.Last.Body);
        }
    }
}
