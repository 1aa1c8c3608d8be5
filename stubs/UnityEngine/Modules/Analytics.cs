// Stand-in for UnityEngine.Analytics (Unity Analytics): custom events are recorded in memory, nothing is sent.
using System.Collections.Generic;

namespace UnityEngine.Analytics
{
    public enum AnalyticsResult
    {
        Ok,
        NotInitialized,
        AnalyticsDisabled,
        TooManyItems,
        SizeLimitReached,
        TooManyRequests,
        InvalidData,
        UnsupportedPlatform
    }

    public static class AnalyticsEvent
    {
        /// <summary>Every event passed to Custom, oldest first (name and a copy of its data).</summary>
        public static readonly List<KeyValuePair<string, Dictionary<string, object>>> Recorded = new List<KeyValuePair<string, Dictionary<string, object>>>();

        public static AnalyticsResult Custom(string customEventName, IDictionary<string, object> eventData = null)
        {
            if (string.IsNullOrEmpty(customEventName))
            {
                return AnalyticsResult.InvalidData;
            }
            var data = eventData != null ? new Dictionary<string, object>(eventData) : new Dictionary<string, object>();
            Recorded.Add(new KeyValuePair<string, Dictionary<string, object>>(customEventName, data));
            return AnalyticsResult.Ok;
        }
    }
}
