/*
 * Maps a JSON record holding lists of FullZorgInstructie and FullObservatie, with identity from
 * IdentifiableEntity; a missing key leaves its list null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class FullBehandeling : IdentifiableEntity
    {
        [JsonPropertyName("zorginstructies")]
        public List<FullZorgInstructie> Zorginstructies { get; set; }
        [JsonPropertyName("observaties")]
        public List<FullObservatie> Observaties { get; set; }
    }
}
