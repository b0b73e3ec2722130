/*
 * Parameter type definition read from JSON, with equality and hashing based only on Id, so that
 * two instances with the same Id act as one key in sets and dictionaries.
 */
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class ParameterType : IdentifiableEntity, IEquatable<ParameterType>
    {
        [JsonPropertyName("omschrijving")]
        public string Omschrijving { get; set; }

        [JsonPropertyName("eenheid")]
        public string Eenheid { get; set; }

        [JsonPropertyName("grafiek")]
        public bool Grafiek { get; set; }

        [JsonPropertyName("discreteWaarde")]
        public bool DiscreteWaarde { get; set; }

        [JsonPropertyName("parameterSchalen")]
        public ParameterSchaal[] ParameterSchalen { get; set; }

        /// <summary>
        /// The hash comes from Id alone and is 0 for a null Id, which keeps it in line with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            if (Id != null)
                return Id.GetHashCode();

            return 0;
        }

        /// <summary>
        /// True when the Ids match, even if the description, unit or scales differ. Two types with
        /// null Ids count as equal.
        /// </summary>
        public bool Equals(ParameterType other)
        {
            if (other == null)
                return false;
            return Id == other.Id;
        }
    }
}
