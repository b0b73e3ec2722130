/*
 * Splits medication between the main division and the other divisions, each held as a
 * MedicationDivisionList. Either value stays null when it is absent from the JSON.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class MedicatieOverview
    {

        [JsonPropertyName("medicationForMainDivision")]
        public MedicationDivisionList MedicationForMainDivision { get; set; }

        [JsonPropertyName("medicationForOtherDivisions")]
        public List<MedicationDivisionList> MedicationForOtherDivisions { get; set; }
    }
}
