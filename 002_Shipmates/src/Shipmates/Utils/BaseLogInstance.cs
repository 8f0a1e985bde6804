using System;
using Newtonsoft.Json;
using UnityEngine;

namespace Shipmates.Utils
{
    /// <summary>
    /// The base InjectContextMetadata adds nothing; subclasses override it to attach their own
    /// context metadata.
    /// </summary>
    [Serializable]
    public class BaseLogInstance : Il2CppSystem.Object
    {
        public BaseLogInstance()
        {
        }

        public BaseLogInstance(IntPtr pointer) : base(pointer)
        {
        }

        // Methods
        public virtual void InjectContextMetadata(OpenObserveContext context)
        {
        }

        /// <summary>
        /// The record as one line of JSON.
        /// </summary>
        public virtual string CreatePayload()
        {
            return JsonConvert.SerializeObject(new { sessionId, userName, logLevel, gameVersion, platform, message, stackTrace });
        }

        // Fields
        public string sessionId;

        public string userName;

        public string logLevel;

        public string gameVersion;

        public string platform;

        public string message;

        public string stackTrace;
    }
}
