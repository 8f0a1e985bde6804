using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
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
        /// The record as one line of JSON: every public value, a subclass's too, but not the native pointer.
        /// </summary>
        public virtual string CreatePayload()
        {
            JObject payload = JObject.FromObject(this);
            payload.Remove(nameof(Pointer));
            return payload.ToString(Formatting.None);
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
