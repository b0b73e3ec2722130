/*
 * Maps one planned care visit for a patient: the Zorg, a date string, start and end times, a
 * Dagdeel code, visit text, status and two extra-info texts. Column turns the Dagdeel code into a
 * number from 1 to 3, or -1, and is kept out of the JSON.
 */
using System;
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class FullIngeplandeZorg : IdentifiableEntityWithPatient
    {

        [JsonPropertyName("zorg")]
        public string Zorg { get; set; }
        /// <summary>
        /// Datum stays the raw JSON string, while StartUur and EindUur are converted to DateTime
        /// through StringToDateTimeConverter.
        /// </summary>
        [JsonPropertyName("datum")]
        public string Datum { get; set; }
        [JsonPropertyName("startuur")]
        [JsonConverter(typeof(StringToDateTimeConverter))]
        public DateTime StartUur { get; set; }
        [JsonPropertyName("einduur")]
        [JsonConverter(typeof(StringToDateTimeConverter))]
        public DateTime EindUur { get; set; }
        [JsonPropertyName("dagdeel")]
        public string Dagdeel { get; set; }
        [JsonPropertyName("bezoekTekst")]
        public string BezoekTekst { get; set; }
        [JsonPropertyName("status")]
        public string Status { get; set; }
        [JsonPropertyName("extraInfoNietZorgverlener")]
        public string ExtraInfoNietZorgverlener { get; set; }
        [JsonPropertyName("extraInfoZorgverlener")]
        public string ExtraInfoZorgverlener { get; set; }
        /// <summary>
        /// The switch matches strings exactly and is case-sensitive: "OCHTEND" gives 1, "NAMIDDAG"
        /// 2 and "AVOND" 3. Null, blank, "ochtend" or any other code gives -1.
        /// </summary>
        [JsonIgnore]
        public int Column
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(Dagdeel))
                {
                    switch (Dagdeel)
                    {
                        case "OCHTEND":
                            return 1;
                        case "NAMIDDAG":
                            return 2;
                        case "AVOND":
                            return 3;
                    }
                }

                return -1;
            }
        }
    }
}
