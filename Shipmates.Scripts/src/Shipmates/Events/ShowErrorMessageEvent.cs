/*
 * BaseEvent subclass holding an ErrorUtils.ErrorType in a public field read by GetErrorType, built
 * only from a native pointer.
 */
using Shipmates.Utils;
using System;

namespace Shipmates.Events
{
    public class ShowErrorMessageEvent : BaseEvent
    {
        public ErrorUtils.ErrorType _error;
        public ErrorUtils.ErrorType GetErrorType() => _error;

        public ShowErrorMessageEvent(nint pointer) : base(pointer)
        {
        }
    }
}
