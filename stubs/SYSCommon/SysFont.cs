// Replacement for outside code: the host client's font sizes (SYSCommon library).
using System;
using System.Collections.Generic;
using System.Drawing;
using SYSCommon.Enum;

namespace SYSCommon.Enum
{
    /// <summary>Font sizes by their pixel height at 96 dpi.</summary>
    public enum EFontSize
    {
        Sixteen = 16,
    }
}

namespace SYSCommon.Library
{
    public static class SysFont
    {
        private const string FamilyName = "Microsoft YaHei";
        private static readonly Dictionary<string, Font> Cache = new Dictionary<string, Font>();
        private static readonly object Sync = new object();

        /// <summary>
        /// The UI font of the given size, scaled from 96 dpi to the dpi of g (g is only read,
        /// not disposed). The same size and dpi give the same Font instance every time, so
        /// assigning it on each paint raises no FontChanged.
        /// </summary>
        public static Font GetFont(EFontSize size, Graphics g)
        {
            float dpi = 96f;
            if (g != null)
            {
                try
                {
                    dpi = g.DpiY > 0 ? g.DpiY : 96f;
                }
                catch (Exception)
                {
                    dpi = 96f;
                }
            }
            string key = ((int)size).ToString() + "@" + dpi.ToString(System.Globalization.CultureInfo.InvariantCulture);
            lock (Sync)
            {
                Font font;
                if (!Cache.TryGetValue(key, out font))
                {
                    font = new Font(FamilyName, (int)size * dpi / 96f, FontStyle.Regular, GraphicsUnit.Pixel);
                    Cache.Add(key, font);
                }
                return font;
            }
        }
    }
}
