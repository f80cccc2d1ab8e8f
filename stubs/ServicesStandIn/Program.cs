// A plain stand-in for the downstream services (partner, master, transaction, price, logistics
// and MCheck 3.0), which can't be had here. It answers every request with status 200 and a JSON
// object built from that request: its method, its path with the query, and its body as received.
// It has no routes and keeps no data.
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Text;

namespace ServicesStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Services stand-in listening on " + prefix);
            while (true)
            {
                var context = listener.GetContext();
                string body;
                using (var reader = new StreamReader(context.Request.InputStream))
                    body = reader.ReadToEnd();
                var reply = JsonConvert.SerializeObject(new { method = context.Request.HttpMethod, path = context.Request.RawUrl, body });
                Console.WriteLine(reply);
                var bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }
    }
}
