/*
 * An allowed organisation read from JSON: a type marker, name, id number and id type, plus a start
 * and end date.
 */
using DorneNo.Model.Common;
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class ToegelatenOrganisatie : IdentifiableEntity
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }

        [JsonPropertyName("naam")]
        public string Naam { get; set; }

        [JsonPropertyName("idNummer")]
        public string IdNummer { get; set; }

        /// <summary>
        /// Both dates go through the string-to-DateTime converter named on them.
        /// </summary>
        [JsonConverter(typeof(StringToDateTimeConverter))]
        [JsonPropertyName("startDatum")]
        public DateTime StartDatum { get; set; }

        /// <summary>
        /// The JSON "eindDatum" maps to DatumEinde. Because DateTime is not nullable, a missing key
        /// leaves DateTime.MinValue.
        /// </summary>
        [JsonConverter(typeof(StringToDateTimeConverter))]
        [JsonPropertyName("eindDatum")]
        public DateTime DatumEinde { get; set; }

        [JsonPropertyName("organisationIdType")]
        public string OrganisationIdType { get; set; }
    }
}
