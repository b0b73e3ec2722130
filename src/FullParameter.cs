/*
 * Maps one recorded parameter value: its ParameterType, the Waarde string, a Tijdstip, a remark,
 * the dossier part ids, the Gebruikers role, name, Insz and Riziv strings, and Bron and
 * Kwalificator values. Only Tijdstip needs a converter, and the rest map straight under their JSON
 * names.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class FullParameter
    {
        [JsonPropertyName("parameterType")]
        public ParameterType ParameterType { get; set; }
        /// <summary>
        /// Waarde is kept as text for every ParameterType, and this class does no parsing of it.
        /// </summary>
        [JsonPropertyName("waarde")]
        public string Waarde { get; set; }
        /// <summary>
        /// Tijdstip is read and written through LongToDateTimeConverter instead of the default
        /// DateTime JSON format.
        /// </summary>
        [JsonPropertyName("tijdstip")]
        [JsonConverter(typeof(LongToDateTimeConverter))]
        public DateTime Tijdstip { get; set; }
        [JsonPropertyName("opmerking")]
        public string Opmerking { get; set; }
        [JsonPropertyName("dossieronderdelen")]
        public List<string> Dossieronderdelen { get; set; }
        [JsonPropertyName("gebruikersrol")]
        public string Gebruikersrol { get; set; }
        [JsonPropertyName("gebruikersVoornaam")]
        public string GebruikersVoornaam { get; set; }
        [JsonPropertyName("gebruikersNaam")]
        public string GebruikersNaam { get; set; }
        [JsonPropertyName("gebruikersInsz")]
        public string GebruikersInsz { get; set; }
        [JsonPropertyName("gebruikersRiziv")]
        public string GebruikersRiziv { get; set; }
        [JsonPropertyName("typeBron")]
        public Bron TypeBron { get; set; }
        [JsonPropertyName("typeKwalificator")]
        public Kwalificator TypeKwalificator { get; set; }        
    }
}
