// Replacement for outside code: the host client's layout scale (SYSCommon library). The host
// sets the scale before building any report; this stand-in keeps 1 (no scaling).
using System;

namespace SYSCommon.Library
{
    public static class ControlLayout
    {
        /// <summary>Horizontal layout scale (for example 1.25 at 120 dpi). Must be &gt; 0.</summary>
        public static float controlScaleX = 1f;

        /// <summary>Scales a horizontal size in pixels by controlScaleX, rounded, at least 1 for a positive size.</summary>
        public static int ResizeX(int x)
        {
            int scaled = (int)Math.Round(x * controlScaleX, MidpointRounding.AwayFromZero);
            return x > 0 && scaled < 1 ? 1 : scaled;
        }
    }
}
