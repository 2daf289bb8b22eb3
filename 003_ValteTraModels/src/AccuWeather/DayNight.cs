namespace ValteTra.Models.AccuWeather
{
    /// <summary>
    /// One air quality or pollen reading of a forecast day.
    /// </summary>
    public class Airandpollen
    {
        public string Name { get; set; }

        public int? Value { get; set; }

        public string Category { get; set; }
    }

    /// <summary>
    /// The daytime half of a forecast day.
    /// </summary>
    public class Day
    {
        public int? Icon { get; set; }

        public string IconPhrase { get; set; }

        public bool HasPrecipitation { get; set; }
    }

    /// <summary>
    /// The night half of a forecast day.
    /// </summary>
    public class Night
    {
        public int? Icon { get; set; }

        public string IconPhrase { get; set; }

        public bool HasPrecipitation { get; set; }
    }
}
