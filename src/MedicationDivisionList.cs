/*
 * Lists medication for one division in two forms: managed medication grouped through
 * GroepMedicatie, and unmanaged medication as a flat FullMedicatie list. Both lists stay null when
 * their keys are absent from the JSON.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class MedicationDivisionList
    {
        [JsonPropertyName("division")]
        public string Division { get; set; }

        [JsonPropertyName("inBeheerMedicatiePerGroep")]
        public List<GroepMedicatie> InBeheerMedicatiePerGroep { get; set; }

        [JsonPropertyName("nietInBeheerMedicatie")]
        public List<FullMedicatie> NietInBeheerMedicatie { get; set; }
    }
}
