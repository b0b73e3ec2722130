/*
 * Collects everything loaded for one care file. This includes the instructions, parameter lists,
 * reports, photos, TIME registrations, foot checks, observations, medication and administrations,
 * plus the file's type, status, start date and title. It is a flat container: any list absent from
 * the JSON stays null, so callers must check each one before iterating.
 */
using DorneNo.Model.Common;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class FullZorgdossier
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("zorginstructies")]
        public List<FullZorgInstructie> Zorginstructies { get; set; }

        /// <summary>
        /// Type and Status arrive as JSON strings and pass through StringToEnumConverter to become
        /// enum values.
        /// </summary>
        [JsonPropertyName("type")]
        [JsonConverter(typeof(StringToEnumConverter<TypeZorgDossier>))]
        public TypeZorgDossier Type { get; set; }

        [JsonPropertyName("status")]
        [JsonConverter(typeof(StringToEnumConverter<ZorgdossierStatus>))]
        public ZorgdossierStatus Status { get; set; }

        [JsonPropertyName("startDatum")]
        public DateTime StartDatum { get; set; }

        [JsonPropertyName("titel")]
        public string Titel { get; set; }

        [JsonPropertyName("parameters")]
        public List<ParameterTypeList> Parameters { get; set; }

        [JsonPropertyName("verslagen")]
        public List<FullVerslag> Verslagen { get; set; }

        [JsonPropertyName("fotos")]
        public List<FullFoto> Fotos { get; set; }

        [JsonPropertyName("timeParameters")]
        public List<FullTIMEParameter> TimeParameters { get; set; }

        [JsonPropertyName("voetcontroles")]
        public List<FullVoetcontrole> Voetcontroles { get; set; }

        [JsonPropertyName("observaties")]
        public List<FullObservatie> Observaties { get; set; }

        /// <summary>
        /// Medicaties is a single MedicationDivisionList rather than a list. Medication for other
        /// divisions is not carried here.
        /// </summary>
        [JsonPropertyName("medicaties")]
        public MedicationDivisionList Medicaties { get; set; }

        [JsonPropertyName("toedieningen")]
        public List<FullMedicatietoedieningWeekOverview> Toedieningen { get; set; }

        [JsonPropertyName("aanpassingsschema")]
        public string Aanpassingsschema { get; set; }
    }
}
