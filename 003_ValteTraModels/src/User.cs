using Newtonsoft.Json;

namespace ValteTra.Models
{
    /// <summary>
    /// A user of the web API, found by web id or by B2C object id.
    /// </summary>
    public class User
    {
        [JsonProperty("firstName")]
        public string FirstName { get; set; }

        [JsonProperty("lastName")]
        public string LastName { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("webId")]
        public string WebId { get; set; }

        [JsonProperty("b2cObjectId")]
        public string B2CObjectId { get; set; }
    }
}
