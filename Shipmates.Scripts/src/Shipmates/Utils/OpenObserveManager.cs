/*
 * Sends JSON log payloads by HTTP POST to a stream-based log ingestion endpoint from one
 * scene-wide component. Awake keeps the first instance in the static field and destroys later
 * copies. SetLogContext stores the stream name, hour and minute that UploadPayload reads, so it
 * must run before UploadPayload. Both upload methods build a URL and call PostJson, which adds the
 * authorization header and a fresh trace id header, then waits for the reply without throwing on
 * failure.
 */
using System;
using System.Text;
using UnityEngine;
using UnityEngine.Networking;
using Cysharp.Threading.Tasks;

namespace Shipmates.Utils
{
    public class OpenObserveManager : MonoBehaviour
    {
        /// <summary>
        /// The {stream_name} token is replaced on each call: UploadPayload uses the context's
        /// stream and TryUploadString uses its streamName argument.
        /// </summary>
        public string _uploadUrl = "https://app.openobserve.ai/api/default/{stream_name}/_json";
        /// <summary>
        /// Sent unchanged as the Authorization header on every request.
        /// </summary>
        public string _token = "Basic <LOG_SERVICE_TOKEN>";
        public readonly string _fullBulkUploadUrl = "https://app.openobserve.ai/api/default/_bulk"; // https://openobserve.org/docs/api/logs/bulk/
        private readonly string _base64Credentials = "<BASE64_CREDENTIALS>";

        public static OpenObserveManager _instance;
        private OpenObserveContext _currentOpenObserveContext;

        public static OpenObserveManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    return null;
                }
                else
                {
                    return _instance;
                }
            }
        }

        public OpenObserveContext Context
        {
            get
            {
                return _currentOpenObserveContext;
            }
        }

        /// <summary>
        /// A second instance destroys its whole GameObject, not just this component, so the static
        /// field keeps pointing at the first instance.
        /// </summary>
        void Awake()
        {
            if (_instance == null)
            {
                // Setup logging manager
                _instance = this;
            }
            else
            {
                Console.WriteLine("OpenObserveManager already exists on initialization, destroying");
                Destroy(gameObject);
            }
        }

        public void SetLogContext(OpenObserveContext openObserveContext)
        {
            // Writes to the shared instance rather than this, so a call through any reference
            // updates the one context that uploads read.
            _instance._currentOpenObserveContext = openObserveContext;
        }

        public async UniTask<bool> UploadPayload(string payload)
        {
            string traceId = Guid.NewGuid().ToString();
            // The query carries the context's hour and minute; for hour 3 and minute 7 the URL
            // ends in ?hour=3&minute=7.
            string url = _uploadUrl.Replace("{stream_name}", _instance._currentOpenObserveContext.currentLogStreamName) + $"?hour={_instance._currentOpenObserveContext.hour}&minute={_instance._currentOpenObserveContext.minute}";
            Console.WriteLine($"Posting log [{traceId}]: {url}");

            // The using declaration disposes the request when the method returns, after its result
            // has been read.
            using var request = await PostJson(url, payload, traceId);
            if (request.result != UnityWebRequest.Result.Success)
            {
                Console.WriteLine($"Post log error! [{traceId}]: {request.responseCode}, {request.error}");
                return false;
            }
            else
            {
                Console.WriteLine($"Post log success? [{traceId}]: {request.responseCode}");
                return true;
            }
        }

        /// <summary>
        /// Posts payload to the stream's upload URL and hands onUploaded whether the server took it
        /// and its reply; returns what onUploaded returns.
        /// </summary>
        public async UniTask<bool> TryUploadString(string payload, string streamName, string description, Func<bool, string, UniTask<bool>> onUploaded)
        {
            string traceId = Guid.NewGuid().ToString();
            Console.WriteLine($"Uploading {description} [{traceId}] to stream {streamName}");
            using var request = await PostJson(_uploadUrl.Replace("{stream_name}", streamName), payload, traceId);
            bool success = request.result == UnityWebRequest.Result.Success;
            Console.WriteLine($"Upload of {description} [{traceId}] {(success ? "done" : "failed")}: {request.responseCode}, {request.error}");
            // The reply text is passed even on failure, so the callback also sees any error body,
            // and its return value becomes this method's result.
            return await onUploaded(success, request.downloadHandler.text);
        }

        private async UniTask<UnityWebRequest> PostJson(string url, string payload, string traceId)
        {
            // The form body created here is replaced below by the raw JSON upload handler.
            var request = UnityWebRequest.PostWwwForm(url, "POST");

            request.SetRequestHeader("Authorization", $"{_token}");
            request.SetRequestHeader("trace_id", $"{traceId}");

            // The payload is encoded as UTF-8 bytes, so an empty string sends an empty body.
            byte[] jsonToSend = new UTF8Encoding().GetBytes(payload);
            request.uploadHandler = new UploadHandlerRaw(jsonToSend);
            request.downloadHandler = new DownloadHandlerBuffer();
            request.SetRequestHeader("Content-Type", "application/json");
            Console.WriteLine("Uploading payload");

            // On Upload complete, log
            var asyncOp = request.SendWebRequest();
            try
            {
                await asyncOp;
            }
            catch (UnityWebRequestException)
            {
                // A failed request throws here; its result tells the caller.
            }
            // The caller owns the returned request and must dispose it, as both callers do with
            // using.
            return request;
        }
    }
}
