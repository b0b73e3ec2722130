/*
 * Maps one JSON record that ties a DossieronderdeelId to a RolId, both kept as strings, with an
 * "@type" and identity from IdentifiableEntity.
 */
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class DossierRechten : IdentifiableEntity
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }
        [JsonPropertyName("dossieronderdeelId")]
        public string DossieronderdeelId { get; set; }
        [JsonPropertyName("rolId")]
        public string RolId { get; set; }
    }
}
