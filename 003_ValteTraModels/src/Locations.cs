/*
 * Wraps the JSON results array as a list of Result.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValteTra.Models
{
    public class Locations
    {
        [JsonProperty("results")]
        public List<Result> Results { get; set; }
    }
}
