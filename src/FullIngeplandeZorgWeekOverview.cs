/*
 * Maps a week page of planned care: the ZorgTypes array, a dictionary from each string key to its
 * FullIngeplandeZorg list, and HasNext and HasPrev flags.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class FullIngeplandeZorgWeekOverview
    {
        [JsonPropertyName("zorgTypes")]
        public string[] ZorgTypes { get; set; }
        [JsonPropertyName("ingeplandeZorgenWeekView")]
        public Dictionary<string, List<FullIngeplandeZorg>> IngeplandeZorgenWeekView { get; set; }
        [JsonPropertyName("hasNext")]
        public bool HasNext { get; set; }
        [JsonPropertyName("hasPrev")]
        public bool HasPrev { get; set; }
    }
}
