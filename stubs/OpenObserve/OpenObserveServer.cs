// Stand-in for the OpenObserve log server, which can't be had: a small HTTP server on 127.0.0.1
// taking POST /api/{organisation}/{stream}/_json with a JSON array, or JSON values one after
// another. It keeps each record under its stream with the request's query and headers, refuses a
// request whose Authorization isn't its token, and answers which records it kept and which failed.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OpenObserve
{
    public sealed class OpenObserveServer : IDisposable
    {
        public sealed record StoredRecord(string Id, JObject Record, NameValueCollection Query, NameValueCollection Headers);

        private readonly HttpListener _listener = new();
        private readonly Dictionary<string, List<StoredRecord>> _streams = new();
        private readonly string _token;
        private int _nextId;

        public OpenObserveServer(string token)
        {
            _token = token;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = $"http://127.0.0.1:{port}";
            _listener.Prefixes.Add(BaseUrl + "/");
            _listener.Start();
            Task.Run(Serve);
        }

        public string BaseUrl { get; }

        public List<StoredRecord> Records(string stream)
        {
            lock (_streams)
            {
                return _streams.TryGetValue(stream, out List<StoredRecord> records) ? new List<StoredRecord>(records) : new List<StoredRecord>();
            }
        }

        private async Task Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }
                using HttpListenerResponse response = context.Response;
                (int status, string body) = Handle(context.Request);
                response.StatusCode = status;
                response.ContentType = "application/json";
                using var writer = new StreamWriter(response.OutputStream);
                writer.Write(body);
            }
        }

        private (int, string) Handle(HttpListenerRequest request)
        {
            string[] path = request.Url.AbsolutePath.Trim('/').Split('/');
            // Only the path's shape is checked here. The organisation segment is ignored and
            // records are kept by stream name alone, so one stream name under two organisations
            // shares a list; OpenObserve keeps each organisation's streams apart.
            if (request.HttpMethod != "POST" || path.Length != 4 || path[0] != "api" || path[3] != "_json")
            {
                return (404, new JObject { ["error"] = "not found" }.ToString(Formatting.None));
            }
            // The whole header must equal the token as given, whereas OpenObserve decodes Basic
            // credentials and checks them against its users.
            if (request.Headers["Authorization"] != _token)
            {
                return (401, new JObject { ["error"] = "Unauthorized Access" }.ToString(Formatting.None));
            }

            var values = new List<JToken>();
            try
            {
                using var reader = new JsonTextReader(new StreamReader(request.InputStream)) { SupportMultipleContent = true };
                while (reader.Read())
                {
                    JToken value = JToken.ReadFrom(reader);
                    values.AddRange(value is JArray array ? array : [value]);
                }
            }
            catch (JsonException e)
            {
                return (400, new JObject { ["error"] = e.Message }.ToString(Formatting.None));
            }

            var successful = new JArray();
            var failed = new JArray();
            lock (_streams)
            {
                if (!_streams.TryGetValue(path[2], out List<StoredRecord> records))
                {
                    records = _streams[path[2]] = new List<StoredRecord>();
                }
                foreach (JToken value in values)
                {
                    if (value is JObject record)
                    {
                        string id = (++_nextId).ToString();
                        records.Add(new StoredRecord(id, record, request.QueryString, request.Headers));
                        successful.Add(id);
                    }
                    else
                    {
                        failed.Add(new JObject { ["error"] = $"record is not a JSON object: {value.ToString(Formatting.None)}" });
                    }
                }
            }
            return (200, new JArray(new JObject { ["successful"] = successful, ["failed"] = failed }).ToString(Formatting.None));
        }

        public void Dispose() => _listener.Close();
    }
}
