/*
 * Base class for most model entities: an id, creation and last-modification timestamps read
 * through LongToDateTimeConverter, a division, and two computed display strings for the creation
 * date.
 */
using DorneNo.Model.Common;
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public abstract class IdentifiableEntity
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("creatieDatum")]
        [JsonConverter(typeof(LongToDateTimeConverter))]
        public DateTime CreationDate { get; set; }

        /// <summary>
        /// Both display strings are JsonIgnore, so they are recomputed on each read and never
        /// serialized.
        /// </summary>
        [JsonIgnore]
        public string CreationDateShortString
        {
            get
            {
                return CreationDate.ToString("dd/MM/yyyy");
            }
        }

        [JsonIgnore]
        public string CreationDateLongString
        {
            get
            {
                // Produces the date as dd/MM/yyyy, then " om ", then the time as HH:mm on a
                // 24-hour clock. The slash and colon are replaced by the current culture's
                // separators.
                return string.Format("{0:dd/MM/yyyy}{1}{2:HH:mm}", CreationDate, " om ", CreationDate);
            }
        }

        [JsonPropertyName("laatsteWijzigingsDatum")]
        [JsonConverter(typeof(LongToDateTimeConverter))]
        public DateTime LastModificationDate { get; set; }

        [JsonPropertyName("divisie")]
        public string Division { get; set; }
    }
}
