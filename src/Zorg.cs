/*
 * A care entry with a start date and a name, neither of which has a JSON name attribute, so the
 * serializer's default naming applies.
 */
using DorneNo.Model.Common;
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class Zorg
    {
        /// <summary>
        /// Only the start date goes through the converter.
        /// </summary>
        [JsonConverter(typeof(LongToDateTimeConverter))]
        public DateTime BeginDate { get; set; }
        public string Name { get; set; }
    }
}
