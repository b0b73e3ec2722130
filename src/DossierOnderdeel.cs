/*
 * Maps one dossier part from JSON with its "@type", a DataAvailable flag, an Omschrijving text and
 * the list of DossierRechten attached to it.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class DossierOnderdeel : IdentifiableEntity
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }
        [JsonPropertyName("dataAvailable")]
        public bool DataAvailable { get; set; }
        [JsonPropertyName("omschrijving")]
        public string Omschrijving { get; set; }
        [JsonPropertyName("dossierRechten")]
        public System.Collections.Generic.List<DossierRechten> DossierRechten { get; set; }
    }
}
