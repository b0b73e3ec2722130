/*
 * Represents one prescribed care item: its period, stop date, type, free text and the prescription
 * it belongs to. All three dates are non-nullable DateTime values read without a converter, so an
 * absent date stays DateTime.MinValue.
 */
using DorneNo.Model.Common;
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class FullVoorgeschrevenZorg : IdentifiableEntity
    {
        [JsonPropertyName("datumBegin")]
        public DateTime DatumBegin { get; set; }

        [JsonPropertyName("datumEinde")]
        public DateTime DatumEinde { get; set; }

        [JsonPropertyName("datumStopzetting")]
        public DateTime DatumStopzetting { get; set; }

        [JsonPropertyName("zorgType")]
        public string ZorgType { get; set; }

        [JsonPropertyName("info")]
        public string Info { get; set; }

        [JsonPropertyName("voorschrift")]
        public FullVoorschrift Voorschrift { get; set; }

    }
}
