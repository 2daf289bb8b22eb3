using System;

namespace ValteTra.Models.AccuWeather
{
    /// <summary>
    /// The weather now at one location. Temperature holds both unit systems.
    /// </summary>
    public class AccuWeatherCurrentConditions
    {
        public DateTime? LocalObservationDateTime { get; set; }

        public string WeatherText { get; set; }

        public int? WeatherIcon { get; set; }

        public Temperature Temperature { get; set; }
    }

    public class Temperature
    {
        public Metric Metric { get; set; }

        public Imperial Imperial { get; set; }
    }
}
