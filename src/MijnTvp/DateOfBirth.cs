/*
 * Keeps a birth date as a string together with its format mask, and parses the two into a DateTime
 * on every read with the invariant culture.
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace DorneNo.Model.MijnTvp
{
    public class DateOfBirth
    {
        [JsonPropertyName("date")]
        public string Date { get; set; }

        [JsonPropertyName("mask")]
        public string Mask { get; set; }

        /// <summary>
        /// ParseExact throws a FormatException when Date does not fit Mask, and JsonIgnore keeps
        /// this value out of JSON.
        /// </summary>
        [JsonIgnore]
        public DateTime Geboortedatum =>
            DateTime.ParseExact(Date, Mask, CultureInfo.InvariantCulture);
    }
}
