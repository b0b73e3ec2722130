/*
 * Abstract base that gives a code type one description string, read from "omschrijving".
 */
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public abstract class TypeCode
    {
        [JsonPropertyName("omschrijving")]
        public string Omschrijving { get; set; }
    }
}
