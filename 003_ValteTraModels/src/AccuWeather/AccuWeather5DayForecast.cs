/*
 * Plain data classes that describe a five-day forecast: one Headline summary plus an array of
 * Dailyforecast entries. Each entry nests sun and moon times, temperature ranges, degree-day
 * figures and day and night details. The classes hold no logic and only expose public get/set
 * properties, so whatever fills them maps values by member name. Most dates, epoch values and
 * measurements are nullable, so an absent value stays null. Severity and every UnitType are plain
 * ints and read 0 unless set.
 */
using System;

namespace ValteTra.Models.AccuWeather
{
    public class AccuWeather5DayForecast
    {
        public Headline Headline { get; set; }

        /// <summary>
        /// One element per forecast day; the property is null, not an empty array, until something
        /// assigns it.
        /// </summary>
        public Dailyforecast[] DailyForecasts { get; set; }
    }

    public class Headline
    {
        public DateTime? EffectiveDate { get; set; }

        /// <summary>
        /// Kept alongside EffectiveDate as a separate value; nothing here keeps the two in step.
        /// </summary>
        public int? EffectiveEpochDate { get; set; }

        public int Severity { get; set; }

        public string Text { get; set; }

        public string Category { get; set; }

        public DateTime? EndDate { get; set; }

        public int? EndEpochDate { get; set; }

        public string MobileLink { get; set; }

        public string Link { get; set; }
    }

    public class Dailyforecast
    {
        public DateTime? Date { get; set; }

        public int? EpochDate { get; set; }

        public Sun Sun { get; set; }

        public Moon Moon { get; set; }

        /// <summary>
        /// Temperature, RealFeelTemperature and RealFeelTemperatureShade all reuse MinimumForecast
        /// and MaximumForecast, so each bound carries its own Value, Unit and UnitType.
        /// </summary>
        public TemperatureForecast Temperature { get; set; }

        public RealfeeltemperatureForecast RealFeelTemperature { get; set; }

        public RealfeeltemperatureshadeForecast RealFeelTemperatureShade { get; set; }

        public float? HoursOfSun { get; set; }

        public Degreedaysummary DegreeDaySummary { get; set; }

        public Airandpollen[] AirAndPollen { get; set; }

        public Day Day { get; set; }

        public Night Night { get; set; }

        public string[] Sources { get; set; }

        public string MobileLink { get; set; }

        public string Link { get; set; }
    }

    public class Sun
    {
        public DateTime? Rise { get; set; }

        public int? EpochRise { get; set; }

        public DateTime? Set { get; set; }

        public int? EpochSet { get; set; }
    }

    public class Moon
    {
        public DateTime? Rise { get; set; }

        public int? EpochRise { get; set; }

        public DateTime? Set { get; set; }

        public int? EpochSet { get; set; }

        public string Phase { get; set; }

        public int? Age { get; set; }
    }

    public class TemperatureForecast
    {
        public MinimumForecast Minimum { get; set; }

        public MaximumForecast Maximum { get; set; }
    }

    public class MinimumForecast
    {
        public double? Value { get; set; }

        public string Unit { get; set; }

        /// <summary>
        /// Non-nullable, so it reads 0 whenever it is never set, even though Value can be null.
        /// </summary>
        public int UnitType { get; set; }
    }

    public class MaximumForecast
    {
        public double? Value { get; set; }

        public string Unit { get; set; }

        public int UnitType { get; set; }
    }

    public class RealfeeltemperatureForecast
    {
        public MinimumForecast Minimum { get; set; }

        public MaximumForecast Maximum { get; set; }
    }

    public class RealfeeltemperatureshadeForecast
    {
        public MinimumForecast Minimum { get; set; }

        public MaximumForecast Maximum { get; set; }
    }

    public class Degreedaysummary
    {
        public Heating Heating { get; set; }

        public Cooling Cooling { get; set; }
    }

    /// <summary>
    /// Heating and Cooling share the Value, Unit and UnitType shape of the temperature bounds but
    /// are separate types.
    /// </summary>
    public class Heating
    {
        public double? Value { get; set; }

        public string Unit { get; set; }

        public int UnitType { get; set; }
    }

    public class Cooling
    {
        public double? Value { get; set; }

        public string Unit { get; set; }

        public int UnitType { get; set; }
    }
}
