/*
 * Links one contact, with name, phone, function and email, to the Departement object it carries,
 * plus an integer volgorde.
 */
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class DepartementContact : IdentifiableEntity
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }
        [JsonPropertyName("departement")]
        public Departement Departement { get; set; }
        [JsonPropertyName("naam")]
        public string Naam { get; set; }
        [JsonPropertyName("voornaam")]
        public string Voornaam { get; set; }
        [JsonPropertyName("telefoon")]
        public string Telefoon { get; set; }
        [JsonPropertyName("functie")]
        public string Functie { get; set; }
        /// <summary>
        /// Volgorde is read as an int and is 0 when missing; the class itself does no ordering.
        /// </summary>
        [JsonPropertyName("volgorde")]
        public int Volgorde { get; set; }
        [JsonPropertyName("email")]
        public string Email { get; set; }
    }
}
