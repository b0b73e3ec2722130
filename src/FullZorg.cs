/*
 * Describes one care item with its period, type, information, stop date and prescription, and
 * formats the period for display.
 */
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class FullZorg : IdentifiableEntity
    {
        [JsonPropertyName("datumBegin")]
        public DateTime DatumBegin { get; set; }

        [JsonPropertyName("datumEinde")]
        public DateTime? DatumEinde { get; set; }

        [JsonPropertyName("zorgType")]
        public string ZorgType { get; set; }

        [JsonPropertyName("info")]
        public string Info { get; set; }

        [JsonPropertyName("datumStopzetting")]
        public DateTime DatumStopzetting { get; set; }

        [JsonPropertyName("voorschrift")]
        public FullVoorschrift Voorschrift { get; set; }

        /// <summary>
        /// Joins both dates as dd/MM/yyyy with " - ". A null DatumEinde formats as empty, which
        /// leaves "begin - ". The slash is replaced by the current culture's date separator.
        /// Because the property lacks JsonIgnore, it is also written when the object is serialized.
        /// </summary>
        public string Periode { get { return string.Format("{0:dd/MM/yyyy} - {1:dd/MM/yyyy}", DatumBegin, DatumEinde); } }
    }
}
