/*
 * Represents one report: a subject, text, a specialty type, an optional attached file, the
 * division it belongs to and its head nurse. It does not derive from IdentifiableEntity and
 * declares its own Id.
 */
using DorneNo.Model.Common;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class FullVerslag
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("onderwerp")]
        public string Onderwerp { get; set; }

        [JsonPropertyName("verslag")]
        public string Verslag { get; set; }

        [JsonPropertyName("vakgebiedType")]
        public string VakgebiedType { get; set; }

        /// <summary>
        /// System.Text.Json reads a byte array from a Base64 string, so the whole attached file is
        /// held in memory with this object.
        /// </summary>
        [JsonPropertyName("bestand")]
        public byte[] Bestand { get; set; }

        [JsonPropertyName("bestandsnaam")]
        public string Bestandsnaam { get; set; }

        [JsonPropertyName("divisieNaam")]
        public string DivisieNaam { get; set; }

        /// <summary>
        /// The C# name IsGenerated maps to the JSON key "generated".
        /// </summary>
        [JsonPropertyName("generated")]
        public bool IsGenerated { get; set; }

        [JsonPropertyName("divisieNihii")]
        public string DivisieNihii { get; set; }

        [JsonPropertyName("headNurse")]
        public HeadNurse HeadNurse { get; set; }

        [JsonPropertyName("datum")]
        [JsonConverter(typeof(Int64ToShortDateStringConverter))]
        public string Datum { get; set; }
    }
}
