/*
 * Maps one observation for a patient. Datum is read through Int64ToShortDateStringConverter and
 * kept as a string, and ParsedDate turns that string back into a DateTime using the nl-BE culture.
 * FullOmschrijving joins the two description fields and is kept out of the JSON.
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class FullObservatie : IdentifiableEntity
    {
        [JsonPropertyName("patientId")]
        public PatientId PatientId { get; set; }
        [JsonPropertyName("datum")]
        [JsonConverter(typeof(Int64ToShortDateStringConverter))]
        public string Datum { get; set; }
        [JsonPropertyName("omschrijving")]
        public string Omschrijving { get; set; }
        [JsonPropertyName("omschrijving2")]
        public string Omschrijving2 { get; set; }
        [JsonIgnore]
        public string FullOmschrijving
        {
            // A null part becomes empty, so an Omschrijving with a null Omschrijving2 ends in a
            // trailing space.
            get => Omschrijving + " " + Omschrijving2;
        }

        /// <summary>
        /// This culture is created once per instance and is used only by ParsedDate.
        /// </summary>
        CultureInfo _cultureInfo = new CultureInfo("nl-BE");

        /// <summary>
        /// A Datum that contains a hyphen is parsed as dd-MM-yyyy and any other as dd/MM/yyyy, so
        /// "07-11-2020" gives 7 November 2020. A string that fits neither pattern throws
        /// FormatException, and each read parses again.
        /// </summary>
        public DateTime ParsedDate { get
            {
                if (!Datum.Contains("-"))
                    return DateTime.ParseExact(Datum, "dd/MM/yyyy", _cultureInfo);
                return DateTime.ParseExact(Datum, "dd-MM-yyyy", _cultureInfo);
            }
        }
        [JsonPropertyName("observatieType")]
        public string ObservatieType { get; set; }
        [JsonPropertyName("visibleForPatient")]
        public bool VisibleForPatient { get; set; }
        [JsonPropertyName("observatieDetails")]
        public Observatiedetail[] ObservatieDetails { get; set; }
        [JsonPropertyName("dossieronderdelen")]
        public string[] Dossieronderdelen { get; set; }
        [JsonPropertyName("feedbackEnabled")]
        public bool FeedbackEnabled { get; set; }
    }
}
