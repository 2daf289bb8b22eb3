/*
 * Describes a named place in JSON: a center point, optional bounds given by northeast and
 * southwest corners, and the cc and type strings. Center serves as the point type for all three
 * positions.
 */
using Newtonsoft.Json;

namespace ValteTra.Models
{
    public class Geo
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("center")]
        public Center Center { get; set; }

        /// <summary>
        /// NullValueHandling.Ignore drops a null bounds on write and skips a JSON null on read.
        /// </summary>
        [JsonProperty("bounds", NullValueHandling = NullValueHandling.Ignore)]
        public Bounds Bounds { get; set; }

        [JsonProperty("cc")]
        public string Cc { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }
    }

    public class Bounds
    {
        [JsonProperty("ne")]
        public Center Ne { get; set; }

        [JsonProperty("sw")]
        public Center Sw { get; set; }
    }

    public class Center
    {
        [JsonProperty("latitude")]
        public double Latitude { get; set; }

        [JsonProperty("longitude")]
        public double Longitude { get; set; }
    }
}
