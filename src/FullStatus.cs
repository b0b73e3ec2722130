/*
 * Describes one status entry for a patient: a type, a description, a hospital name and a begin and
 * end date.
 */
using DorneNo.Model.Common;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class FullStatus : IdentifiableEntityWithPatient
    {
        [JsonPropertyName("statusType")]
        public string StatusType { get; set; }

        [JsonPropertyName("omschrijving")]
        public string Omschrijving { get; set; }

        [JsonPropertyName("ziekenhuis")]
        public string Ziekenhuis { get; set; }

        /// <summary>
        /// Both dates stay strings because Int64ToShortDateStringConverter turns the JSON value
        /// into display text. Callers must parse them before comparing them as dates.
        /// </summary>
        [JsonPropertyName("datumBegin")]
        [JsonConverter(typeof(Int64ToShortDateStringConverter))]
        public string DatumBegin { get; set; }

        [JsonPropertyName("datumEinde")]
        [JsonConverter(typeof(Int64ToShortDateStringConverter))]
        public string DatumEinde { get; set; }
    }
}
