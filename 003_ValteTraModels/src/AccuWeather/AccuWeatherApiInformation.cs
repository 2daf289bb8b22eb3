namespace ValteTra.Models.AccuWeather
{
    /// <summary>
    /// Where the app asks for weather, and with which key, as the app settings give it.
    /// </summary>
    public class AccuWeatherApiInformation
    {
        public string ApiKey { get; set; }

        public string BaseUrl { get; set; }
    }
}
