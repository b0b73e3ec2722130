/*
 * An access right without a patient id or "@type" marker: a national number, a role id and a
 * channel read from a string.
 */
using DorneNo.Model.Common;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class Toegangsrecht : IdentifiableEntity
    {
        [JsonPropertyName("insz")]
        public string Insz { get; set; }

        [JsonPropertyName("rolId")]
        public string RolId { get; set; }

        /// <summary>
        /// Uses the same string-to-enum converter as ToegangsRechten.Source.
        /// </summary>
        [JsonPropertyName("source")]
        [JsonConverter(typeof(StringToEnumConverter<AccessChannel>))]
        public AccessChannel Source { get; set; }
    }
}
