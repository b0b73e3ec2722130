/*
 * One profile criterion read from JSON: the criterion name, a numeric score, a value and a
 * description.
 */
using DorneNo.Model.Common;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class ProfielCode : IdentifiableEntity
    {
        [JsonPropertyName("criterium")]
        public string Criterium { get; set; }

        /// <summary>
        /// Deserialized as a JSON number, so a missing key leaves 0.
        /// </summary>
        [JsonPropertyName("score")]
        public int Score { get; set; }

        [JsonPropertyName("waarde")]
        public string Waarde { get; set; }

        [JsonPropertyName("omschrijving")]
        public string Omschrijving { get; set; }
    }
}
