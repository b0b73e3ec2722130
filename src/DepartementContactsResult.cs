/*
 * A division name with its contacts; the JSON key departmentContacts fills DepartementContacts
 * despite the different spelling.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class DepartementContactsResult
    {
        [JsonPropertyName("division")]
        public string Division { get; set; }
        [JsonPropertyName("departmentContacts")]
        public List<DepartementContact> DepartementContacts { get; set; }
    }
}
