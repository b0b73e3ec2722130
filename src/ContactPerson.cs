/*
 * Maps one contact from JSON: relation type, primary flag, name, phone, gsm, email, remark, insz,
 * a postal address with a Country, and access data held in Toegangsrecht next to a
 * manageAccessRights flag.
 */
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class ContactPerson : IdentifiableEntity
    {
        [JsonPropertyName("relatieType")]
        public TypeRelatie RelatieType { get; set; }
        [JsonPropertyName("primairContact")]
        public bool IsPrimairContact { get; set; }
        [JsonPropertyName("naam")]
        public string Naam { get; set; }
        [JsonPropertyName("voornaam")]
        public string Voornaam { get; set; }
        /// <summary>
        /// Unlike the FullName on Administrator and AdminConsumer, this one has no JsonIgnore, so
        /// it is written out when the object is serialized. Null parts become empty, so a null
        /// Voornaam gives " " followed by the Naam.
        /// </summary>
        public string FullName => Voornaam + " " + Naam;
        [JsonPropertyName("telefoon")]
        public string Telefoon { get; set; }
        [JsonPropertyName("gsm")]
        public string Gsm { get; set; }
        [JsonPropertyName("email")]
        public string Email { get; set; }
        [JsonPropertyName("opmerking")]
        public string Opmerking { get; set; }
        [JsonPropertyName("insz")]
        public string Insz { get; set; }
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
        /// <summary>
        /// Land is a Country here, while Adres uses a Land type under the same key.
        /// </summary>
        [JsonPropertyName("land")]
        public Country Land { get; set; }
        [JsonPropertyName("manageAccessRights")]
        public bool ManageAccessRights { get; set; }
        [JsonPropertyName("toegangsrecht")]
        public Toegangsrecht Toegangsrecht { get; set; }
    }
}
