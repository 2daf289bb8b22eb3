using System;

namespace ValteTra.Mobile
{
    /// <summary>
    /// Where the app finds its services, with which key, and its ad unit. A run points them elsewhere
    /// through the environment
    /// (VALTETRA_SERVICES, VALTETRA_API_KEY).
    /// </summary>
    public static class AppSettings
    {
        public static string ServicesAddress { get; set; } = Environment.GetEnvironmentVariable("VALTETRA_SERVICES") ?? "https://webapi.wetlands.example/";

        public static string ApiKey { get; set; } = Environment.GetEnvironmentVariable("VALTETRA_API_KEY") ?? string.Empty;

        public static string AdUnitId { get; set; } = "ca-app-pub-3940256099942544/6300978111";
    }
}
