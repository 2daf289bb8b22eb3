/*
 * Holds the primary and secondary display strings of a JSON result, plus highlight spans, each
 * given by a start offset and a length.
 */
using System.CodeDom.Compiler;
using Newtonsoft.Json;

namespace ValteTra.Models
{
    public class Text
    {
        [JsonProperty("primary")]
        public string Primary { get; set; }

        [JsonProperty("secondary")]
        public string Secondary { get; set; }

        [JsonProperty("highlight")]
        public Highlight[] Highlight { get; set; }
    }

    public class Highlight
    {
        [JsonProperty("start")]
        public long Start { get; set; }

        [JsonProperty("length")]
        public long Length { get; set; }
    }
}
