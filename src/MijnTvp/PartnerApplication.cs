/*
 * Data carrier read from JSON for a partner application: a name, a logo string, and two URL
 * strings, one under tempAccessTokenUrl and one under apiUrl.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model.MijnTvp
{
    public class PartnerApplication
    {
        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("logo")]
        public string Logo { get; set; }

        [JsonPropertyName("tempAccessTokenUrl")]
        public string TempAccessTokenUrl { get; set; }

        [JsonPropertyName("apiUrl")]
        public string ApiUrl { get; set; }
    }
}
