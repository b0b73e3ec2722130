using DorneNo.Model.Common;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    /// <summary>
    /// One entry of a patient's care-dossier list, with the same JSON names as FullZorgdossier.
    /// </summary>
    public class SmallDossier
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }
        [JsonPropertyName("titel")]
        public string Titel { get; set; }
        [JsonPropertyName("type")]
        [JsonConverter(typeof(StringToEnumConverter<TypeZorgDossier>))]
        public TypeZorgDossier Type { get; set; }
        [JsonPropertyName("status")]
        [JsonConverter(typeof(StringToEnumConverter<ZorgdossierStatus>))]
        public ZorgdossierStatus Status { get; set; }
    }
}
