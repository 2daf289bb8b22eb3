/*
 * Carries a label and a url read from JSON; the empty constructor does no setup.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace ValteTra.Models
{
    public class Conservation
    {
        public Conservation()
        {
        }

        [JsonProperty("label")]
        public string Label { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }
    }
}
