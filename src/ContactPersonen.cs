/*
 * Splits contacts into the main division's group and a list of groups for other divisions; either
 * stays null when its key is absent.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class ContactPersonen
    {
        [JsonPropertyName("contactsForMainDivision")]
        public ContactPersonenDivisie ContactsForMainDivision { get; set; }
        [JsonPropertyName("contactsForOtherDivisions")]
        public List<ContactPersonenDivisie> ContactsForOtherDivisions { get; set; }
    }
}
