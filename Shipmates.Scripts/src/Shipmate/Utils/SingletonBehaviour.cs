using System;
using UnityEngine;

namespace Shipmate.Utils
{
    /// <summary>
    /// Base of the game's single-instance components. The pointer constructor wraps the component's
    /// native object.
    /// </summary>
    public class SingletonBehaviour<T> : MonoBehaviour
    {
        public SingletonBehaviour(IntPtr pointer) : base(pointer)
        {
        }
    }
}
