/*
 * Holds one address tied to a patient through IdentifiableEntityWithPatient, with two boolean
 * flags and a Land object. It also derives FullAddress, a street line that is never serialized.
 */
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class Adres : IdentifiableEntityWithPatient
    {
        [JsonPropertyName("straat")]
        public string Straat { get; set; }
        [JsonPropertyName("huisnummer")]
        public string Huisnummer { get; set; }
        [JsonPropertyName("busnummer")]
        public string Busnummer { get; set; }
        [JsonPropertyName("postcode")]
        public string Postcode { get; set; }
        [JsonPropertyName("gemeente")]
        public string Gemeente { get; set; }
        [JsonPropertyName("domicilieadres")]
        public bool IsDomicilieadres { get; set; }
        [JsonPropertyName("verzorgingsadres")]
        public bool Verzorgingsadres { get; set; }
        [JsonPropertyName("land")]
        public Land Land { get; set; }
        [JsonIgnore]
        public string FullAddress
        {
            // Builds the street, a space and the house number, then adds " / " and the bus number
            // only when Busnummer has non-whitespace text. For example, "Dorpsstraat", "4" and "2"
            // give "Dorpsstraat 4 / 2", while a blank Busnummer gives "Dorpsstraat 4". Postcode
            // and Gemeente are left out.
            get
            {
                // string.Concat treats null as empty, so a null Straat yields " 4" rather than
                // throwing.
                var value = string.Concat(Straat, " ", Huisnummer);
                if (!string.IsNullOrWhiteSpace(Busnummer))
                {
                    value += " / " + Busnummer;
                }
                return value;
            }
        }
    }
}
