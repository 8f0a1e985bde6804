/*
 * BaseEvent subclass with no fields of its own, built either empty or around an existing native
 * pointer.
 */
using Il2CppInterop.Runtime.Runtime;
using Shipmates.Utils;

namespace Shipmates.Events
{
    public class RemoteConnectionClosedEvent : BaseEvent
    {
        public RemoteConnectionClosedEvent()
        {
        }

        public RemoteConnectionClosedEvent(nint pointer) : base(pointer)
        {
        }
    }
}
