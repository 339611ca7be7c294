/*
 * Renders a TimeSpan as day, hour, minute and second counts, each preceded by a space;
 * milliseconds are dropped.
 */
using System;

namespace AlviNo.A1Client.Forms.Utility {
	public static class FormatUtility {
		public static string GetTimeSpanString(TimeSpan ts) {
			var builder = new AlviNo.Schema.TextBuilder("");
			// Once HasValue reports text, each smaller unit is appended even when it is zero, so
			// no gap appears between units.
			if (builder.HasValue || ts.Days > 0) {
				builder.AppendFormat(" {0} 天", ts.Days);
			}
			if (builder.HasValue || ts.Hours > 0) {
				builder.AppendFormat(" {0} 小时", ts.Hours);
			}
			if (builder.HasValue || ts.Minutes > 0) {
				builder.AppendFormat(" {0} 分钟", ts.Minutes);
			}
			if (builder.HasValue || ts.Seconds > 0) {
				builder.AppendFormat(" {0} 秒", ts.Seconds);
			}
			return builder.ToString();
		}
	}
}
