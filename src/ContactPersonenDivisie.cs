/*
 * A division name with its contacts; the JSON key contacts fills the property Contacten.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class ContactPersonenDivisie
    {
        [JsonPropertyName("division")]
        public string Division { get; set; }
        [JsonPropertyName("contacts")]
        public List<ContactPerson> Contacten { get; set; }
    }
}
