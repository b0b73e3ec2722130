/*
 * Pairs a group name with the medications in that group. MedicationDivisionList uses it for
 * managed medication.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class GroepMedicatie
    {
        [JsonPropertyName("groep")]
        public string Groep { get; set; }

        [JsonPropertyName("medicatie")]
        public List<FullMedicatie> Medicatie { get; set; }
    }
}
