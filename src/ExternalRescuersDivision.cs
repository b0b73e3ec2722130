/*
 * Pairs a Division name string with the list of FullExterneHulpverlener entries filed under it,
 * mapped under the JSON names in its attributes.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class ExternalRescuersDivision
    {
        [JsonPropertyName("division")]
        public string Division { get; set; }
        [JsonPropertyName("externalRescuers")]
        public List<FullExterneHulpverlener> ExternalRescuers { get; set; }
    }
}
