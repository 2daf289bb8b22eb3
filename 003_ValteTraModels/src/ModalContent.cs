using Newtonsoft.Json;

namespace ValteTra.Models
{
    /// <summary>
    /// The notice shown over the home screen, read from JSON.
    /// </summary>
    public class ModalContent
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("body")]
        public string Body { get; set; }

        [JsonProperty("isActive")]
        public bool IsActive { get; set; }
    }
}
