/*
 * A report read from JSON: its date as a string, subject area and category, a generated flag, file
 * name, subject and report text.
 */
using DorneNo.Model.Common;
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class Verslag : IdentifiableEntity
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }

        /// <summary>
        /// The converter named on Datum turns the JSON value into a string, as in Observatiedetail.
        /// </summary>
        [JsonPropertyName("datum")]
        [JsonConverter(typeof(Int64ToShortDateStringConverter))]
        public string Datum { get; set; }

        [JsonPropertyName("vakgebiedType")]
        public string VakgebiedType { get; set; }

        [JsonPropertyName("vakgebiedTypeCategorie")]
        public string VakgebiedTypeCategorie { get; set; }

        /// <summary>
        /// The JSON "generated" flag is exposed as IsGenerated.
        /// </summary>
        [JsonPropertyName("generated")]
        public bool IsGenerated { get; set; }

        [JsonPropertyName("bestandsnaam")]
        public string Bestandsnaam { get; set; }

        [JsonPropertyName("onderwerp")]
        public string Onderwerp { get; set; }

        /// <summary>
        /// The JSON key "verslag" cannot become a property named Verslag, because C# forbids a
        /// member with its enclosing class's name, so it is VerslagText.
        /// </summary>
        [JsonPropertyName("verslag")]
        public string VerslagText { get; set; }
    }
}
