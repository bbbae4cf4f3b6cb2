/*
 * Holds a shared default date range, both ends set once to yesterday's local date as yyyy-MM-dd
 * text.
 */
using System;

namespace ReportSystem.VO {
    class CommonConditionVO {
        internal static string dtpStart;
        internal static string dtpEnd;
        static CommonConditionVO() {
            dtpStart = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            dtpEnd = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
        }
    }
}
