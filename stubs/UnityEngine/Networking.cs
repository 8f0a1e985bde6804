// Stand-in for the Unity engine's web requests (UnityEngine.Networking): the request is sent for
// real through HttpClient, and its result, response code, error and reply read back as Unity
// reports them.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : Il2CppSystem.Object, IDisposable
    {
        public enum Result
        {
            InProgress,
            Success,
            ConnectionError,
            ProtocolError,
            DataProcessingError
        }

        private static readonly HttpClient s_client = new();
        private readonly Dictionary<string, string> _headers = new();
        private readonly string _url;
        private readonly string _method;

        public UnityWebRequest(IntPtr pointer) : base(pointer)
        {
        }

        private UnityWebRequest(string url, string method)
        {
            _url = url;
            _method = method;
        }

        public UploadHandler uploadHandler { get; set; }

        public DownloadHandler downloadHandler { get; set; }

        public Result result { get; private set; }

        public long responseCode { get; private set; }

        public string error { get; private set; }

        public static UnityWebRequest PostWwwForm(string uri, string form)
        {
            // No download handler is attached, so the reply is dropped unless the caller sets one;
            // Unity's PostWwwForm attaches a DownloadHandlerBuffer.
            var request = new UnityWebRequest(uri, "POST") { uploadHandler = new UploadHandlerRaw(Encoding.UTF8.GetBytes(form)) };
            request.SetRequestHeader("Content-Type", "application/x-www-form-urlencoded");
            return request;
        }

        public void SetRequestHeader(string name, string value) => _headers[name] = value;

        /// <summary>Releases the request's handlers.</summary>
        public void Dispose()
        {
            uploadHandler = null;
            downloadHandler = null;
        }

        /// <summary>
        /// Each call sends the request again, whereas Unity throws InvalidOperationException when a
        /// request is sent twice.
        /// </summary>
        public UnityWebRequestAsyncOperation SendWebRequest() => new(this, Send());

        private async Task Send()
        {
            var message = new HttpRequestMessage(new HttpMethod(_method), _url) { Content = new ByteArrayContent(uploadHandler?.data ?? []) };
            foreach (KeyValuePair<string, string> header in _headers)
            {
                if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value))
                {
                    message.Content.Headers.Remove(header.Key);
                    message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }
            try
            {
                using HttpResponseMessage response = await s_client.SendAsync(message);
                responseCode = (long)response.StatusCode;
                byte[] reply = await response.Content.ReadAsByteArrayAsync();
                if (downloadHandler != null)
                {
                    downloadHandler.data = reply;
                }
                result = response.IsSuccessStatusCode ? Result.Success : Result.ProtocolError;
                error = response.IsSuccessStatusCode ? null : $"HTTP/1.1 {responseCode} {response.ReasonPhrase}";
            }
            catch (HttpRequestException e)
            {
                result = Result.ConnectionError;
                error = e.Message;
            }
        }
    }

    public class UnityWebRequestAsyncOperation
    {
        internal UnityWebRequestAsyncOperation(UnityWebRequest webRequest, Task sending)
        {
            this.webRequest = webRequest;
            Sending = sending;
        }

        internal UnityWebRequest webRequest { get; }

        internal Task Sending { get; }
    }

    public abstract class UploadHandler
    {
        public byte[] data { get; protected set; }
    }

    public class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data) => this.data = data;
    }

    public abstract class DownloadHandler
    {
        public byte[] data { get; internal set; }

        public string text => data == null ? null : Encoding.UTF8.GetString(data);
    }

    public class DownloadHandlerBuffer : DownloadHandler
    {
    }
}
