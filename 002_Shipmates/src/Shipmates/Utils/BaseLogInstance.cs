using System;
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
        // Methods
        public virtual void InjectContextMetadata(OpenObserveContext context)
        {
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
