/*
 * Maps one medication administration: a date and time, a Dagdeel value, the FullMedicatie given,
 * unit counts as ints, the FullParameter entries and remarks. Datum and Tijdstip have no
 * converter, so they use System.Text.Json's default DateTime format, unlike
 * FullParameter.Tijdstip, which goes through LongToDateTimeConverter.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class FullMedicatietoediening : IdentifiableEntity
    {
        [JsonPropertyName("datum")]
        public DateTime Datum { get; set; }
        [JsonPropertyName("tijdstip")]
        public DateTime Tijdstip { get; set; }
        [JsonPropertyName("dagdeel")]
        public Dagdeel Dagdeel { get; set; }
        [JsonPropertyName("medicatie")]
        public FullMedicatie Medicatie { get; set; }
        [JsonPropertyName("eenheden")]
        public int Eenheden { get; set; }
        [JsonPropertyName("bijspuitEenheden")]
        public int BijspuitEenheden { get; set; }
        [JsonPropertyName("parameters")]
        public List<FullParameter> Parameters { get; set; }
        [JsonPropertyName("opmerkingen")]
        public string Opmerkingen { get; set; }
    }
}
