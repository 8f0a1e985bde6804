/*
 * Keeps one static table that maps each event type, converted through Il2CppType.From, to a
 * multicast delegate of async listeners. AddListener combines a listener into its entry,
 * RemoveListener strips it out and drops the key once nothing remains, and IsRegistered scans the
 * invocation list for an equal delegate. All three share this table, so every key must be built
 * the same way for lookups to match.
 */
using Cysharp.Threading.Tasks;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem;
using Il2CppInterop.Runtime;

namespace Shipmates.Utils
{
    public abstract class ShipmatesEventDispatcher : Il2CppSystem.Object
    {
        public static Dictionary<Type, Delegate> eventTable { get; set; } = new Dictionary<Type, Delegate>();

        public ShipmatesEventDispatcher(nint pointer) : base(pointer)
        {
        }

        public static bool IsRegistered<T>(Func<T, UniTask> listener) where T : BaseEvent
        {
            Delegate existing;
            if (!eventTable.TryGetValue(Il2CppType.From(typeof(T)), out existing) || existing == null)
            {
                return false;
            }
            foreach (Delegate registered in existing.GetInvocationList())
            {
                if (registered.Equals(listener))
                {
                    return true;
                }
            }
            return false;
        }
        public static void AddListener<T>(Func<T, UniTask> listener) where T : BaseEvent
        {
            Type key = Il2CppType.From(typeof(T));
            Delegate existing;
            if (eventTable.TryGetValue(key, out existing) && existing != null)
            {
                // Combine does not check for duplicates, so adding the same listener twice
                // registers it twice.
                eventTable[key] = Delegate.Combine(existing, listener);
            }
            else
            {
                eventTable[key] = listener;
            }
        }
        public static void RemoveListener<T>(Func<T, UniTask> listener) where T : BaseEvent
        {
            Type key = Il2CppType.From(typeof(T));
            Delegate existing;
            if (!eventTable.TryGetValue(key, out existing) || existing == null)
            {
                return;
            }
            Delegate remaining = Delegate.Remove(existing, listener);
            // Remove gives null once the last listener is gone, and deleting the key sends later
            // IsRegistered and RemoveListener calls down their early-return path.
            if (remaining == null)
            {
                eventTable.Remove(key);
            }
            else
            {
                eventTable[key] = remaining;
            }
        }
    }
}
