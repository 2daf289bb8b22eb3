/*
 * Carries a single label read from the JSON key label.
 */
using Newtonsoft.Json;

namespace ValteTra.Models {
    public class HuntingTool {
        public HuntingTool()
        {
        }

        [JsonProperty("label")]
        public string Label { get; set; }
    }
}
