using System;

namespace velvirio.mobile.model.service
{
    /// <summary>
    /// Values shared by every LohnService instance. The key comes from the VELVIRIO_API_KEY
    /// setting and is empty where none is set.
    /// </summary>
    public static class Globals
    {
        public static string ApiKey { get; set; } = Environment.GetEnvironmentVariable("VELVIRIO_API_KEY") ?? string.Empty;
    }
}
