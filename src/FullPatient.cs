/*
 * Maps a patient record: the names, Insz and HashedInsz strings, gsm and email, KnownDivisions, a
 * HeadNurse, flags, an Adres, and two dates read through IntToStringToDateConverter. FullName is
 * rebuilt from the name fields on each read and is kept out of the JSON by JsonIgnore.
 */
using System;
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class FullPatient : IdentifiableEntity
    {
        [JsonPropertyName("voornaam")]
        public string Voornaam { get; set; }
        [JsonPropertyName("naam")]
        public string Naam { get; set; }
        /// <summary>
        /// Joins Voornaam and Naam with one space, and a null part becomes empty, so Voornaam "A"
        /// with Naam null gives "A ".
        /// </summary>
        [JsonIgnore]
        public string FullName { 
            get => Voornaam + " " + Naam;
        }           
        [JsonPropertyName("insz")]
        public string Insz { get; set; }
        [JsonPropertyName("hashedInsz")]
        public string HashedInsz { get; set; }
        /// <summary>
        /// Geboortedatum and PalliatiefSinds both go through IntToStringToDateConverter instead of
        /// the default DateTime JSON format.
        /// </summary>
        [JsonPropertyName("geboortedatum")]
        [JsonConverter(typeof(IntToStringToDateConverter))]
        public DateTime Geboortedatum { get; set; }
        /// <summary>
        /// UitZorg is a flag separate from the Uitstroom string, and this class does not keep the
        /// two in step.
        /// </summary>
        [JsonPropertyName("uitZorg")]
        public bool UitZorg { get; set; }        
        [JsonPropertyName("uitstroom")]
        public string Uitstroom { get; set; }
        [JsonPropertyName("gsm")]
        public string Gsm { get; set; }
        [JsonPropertyName("email")]
        public string Email { get; set; }
        [JsonPropertyName("knownDivisions")]
        public string[] KnownDivisions { get; set; }
        [JsonPropertyName("headNurse")]
        public HeadNurse HeadNurse { get; set; }
        [JsonPropertyName("feedbackEnabled")]
        public bool FeedbackEnabled { get; set; }
        [JsonPropertyName("palliatiefSinds")]
        [JsonConverter(typeof(IntToStringToDateConverter))]
        public DateTime PalliatiefSinds { get; set; }
        [JsonPropertyName("adresPatientDTO")]
        public Adres Adres { get; set; }
    }
}
