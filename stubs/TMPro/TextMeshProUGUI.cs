// Stand-in for TextMesh Pro's UI text component (TMPro), part of the engine's packages: a
// component the session label holds, with no rendering.
using System;
using UnityEngine;

namespace TMPro
{
    public class TextMeshProUGUI : MonoBehaviour
    {
        public TextMeshProUGUI(IntPtr pointer) : base(pointer)
        {
        }
    }
}
