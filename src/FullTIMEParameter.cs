/*
 * Carries one registration of tissue, infection, moisture and edge readings as FullParameter
 * objects, together with a date, photos and free text. The JsonIgnore properties turn selected
 * readings into display lines of the form description, colon, value and unit. Each returns an
 * empty string when its reading is missing or blank. Each also assumes that a reading with a value
 * has a ParameterType with a usable description and unit. IsLast is never filled from JSON.
 */
using DorneNo.Model.Common;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class FullTIMEParameter : IdentifiableEntityWithPatient
    {
        [JsonPropertyName("registrationDate")]
        [JsonConverter(typeof(LongToDateTimeConverter))]
        public DateTime RegistrationDate { get; set; }

        [JsonPropertyName("tissueDiepte")]
        public FullParameter TissueDiepte { get; set; }

        [JsonPropertyName("tissueLengte")]
        public FullParameter TissueLengte { get; set; }

        [JsonPropertyName("tissueBreedte")]
        public FullParameter TissueBreedte { get; set; }

        [JsonPropertyName("tissueOppervlakte")]
        public FullParameter TissueOppervlakte { get; set; }

        [JsonPropertyName("tissueZwart")]
        public FullParameter TissueZwart { get; set; }

        [JsonPropertyName("tissueGeel")]
        public FullParameter TissueGeel { get; set; }

        [JsonPropertyName("tissueRood")]
        public FullParameter TissueRood { get; set; }

        [JsonPropertyName("tissueFibrine")]
        public FullParameter TissueFibrine { get; set; }

        [JsonPropertyName("tissueNecrose")]
        public FullParameter TissueNecrose { get; set; }

        [JsonPropertyName("tissueGranulatie")]
        public FullParameter TissueGranulatie { get; set; }

        [JsonPropertyName("infectie")]
        public FullParameter Infectie { get; set; }

        [JsonPropertyName("moistureUitzicht")]
        public FullParameter MoistureUitzicht { get; set; }

        [JsonPropertyName("moistureHoeveelheid")]
        public FullParameter MoistureHoeveelheid { get; set; }

        [JsonPropertyName("moistureHoeveelheidTxt")]
        public FullParameter MoistureHoeveelheidTxt { get; set; }

        [JsonPropertyName("edge")]
        public FullParameter Edge { get; set; }

        [JsonPropertyName("tissueWeefsel")]
        public FullParameter TissueWeefsel { get; set; }

        [JsonPropertyName("moistureWondvocht")]
        public FullParameter MoistureWondvocht { get; set; }

        /// <summary>
        /// Fotos is null when the JSON has no fotos key, because System.Text.Json leaves missing
        /// properties at their default.
        /// </summary>
        [JsonPropertyName("fotos")]
        public List<FullFoto> Fotos { get; set; }

        [JsonPropertyName("extraInfo")]
        public string ExtraInfo { get; set; }

        /// <summary>
        /// Builds a compact size line from depth, length and breadth, in that order, using only the
        /// first letter of each description and skipping blank readings. Example: depth "2" with
        /// description "Diepte" and unit "cm", no length, and breadth "3" with description
        /// "Breedte" and unit "cm" give "D: 2cm B: 3cm ", with a trailing space. With no readings
        /// the result is empty.
        /// </summary>
        [JsonIgnore]
        public string TissueFormaatCalculated
        {
            get
            {
                var res = string.Empty;
                // The null-conditional check covers both a missing parameter and a blank value.
                // Once it passes, Omschrijving must be non-empty for Substring(0, 1) to succeed.
                if (!string.IsNullOrWhiteSpace(TissueDiepte?.Waarde))
                    res += $"{TissueDiepte.ParameterType.Omschrijving.Substring(0,1)}: {TissueDiepte.Waarde}{TissueDiepte.ParameterType.Eenheid} ";

                if (!string.IsNullOrWhiteSpace(TissueLengte?.Waarde))
                    res += $"{TissueLengte.ParameterType.Omschrijving.Substring(0, 1)}: {TissueLengte.Waarde}{TissueLengte.ParameterType.Eenheid} ";

                if (!string.IsNullOrWhiteSpace(TissueBreedte?.Waarde))
                    res += $"{TissueBreedte.ParameterType.Omschrijving.Substring(0, 1)}: {TissueBreedte.Waarde}{TissueBreedte.ParameterType.Eenheid} ";

                return res;
            }
        }

        /// <summary>
        /// Uses the full description and the full unit, with no trailing space. Example:
        /// description "Oppervlakte", value "6" and unit "cm" give "Oppervlakte: 6cm".
        /// </summary>
        [JsonIgnore]
        public string TissueOppervlakteCalculated
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(TissueOppervlakte?.Waarde))
                    return $"{TissueOppervlakte.ParameterType.Omschrijving}: {TissueOppervlakte.Waarde}{TissueOppervlakte.ParameterType.Eenheid}";

                return string.Empty;
            }
        }

        /// <summary>
        /// The colour lines append only Eenheid[0], the first element of the unit, so the unit must
        /// be non-empty whenever a value is present.
        /// </summary>
        [JsonIgnore]
        public string TissueGeelCalculated
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(TissueGeel?.Waarde))
                    return $"{TissueGeel.ParameterType.Omschrijving}: {TissueGeel.Waarde}{TissueGeel.ParameterType.Eenheid[0]}";

                return string.Empty;
            }
        }

        [JsonIgnore]
        public string TissueRoodCalculated
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(TissueRood?.Waarde))
                    return $"{TissueRood.ParameterType.Omschrijving}: {TissueRood.Waarde}{TissueRood.ParameterType.Eenheid[0]}";

                return string.Empty;
            }
        }

        [JsonIgnore]
        public string TissueZwartCalculated
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(TissueZwart?.Waarde))
                    return $"{TissueZwart.ParameterType.Omschrijving}: {TissueZwart.Waarde}{TissueZwart.ParameterType.Eenheid[0]}";

                return string.Empty;
            }
        }

        /// <summary>
        /// Reads MoistureHoeveelheidTxt, not MoistureHoeveelheid. Like the colour lines, it keeps
        /// only the first element of the unit.
        /// </summary>
        [JsonIgnore]
        public string MoistureHoeveelheidCalculated
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(MoistureHoeveelheidTxt?.Waarde))
                    return $"{MoistureHoeveelheidTxt.ParameterType.Omschrijving}: {MoistureHoeveelheidTxt.Waarde}{MoistureHoeveelheidTxt.ParameterType.Eenheid[0]}";

                return string.Empty;
            }
        }

        /// <summary>
        /// Not serialized, so it stays false unless code sets it after loading.
        /// </summary>
        [JsonIgnore]
        public bool IsLast { get; set; }
    }
}
