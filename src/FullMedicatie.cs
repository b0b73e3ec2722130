/*
 * Maps one medication with its period, remarks and ten dose strings, and turns those dose strings
 * into Columns, a dictionary that holds only the doses that are filled in. Reading Columns
 * compares the new result with the last one and raises PropertyChanged for "Columns" when they
 * differ, so change notices come from reads of Columns and not from the setters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class FullMedicatie : IdentifiableEntity, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        [JsonPropertyName("naam")]
        public string Naam { get; set; }
        [JsonPropertyName("inBeheer")]
        public bool InBeheer { get; set; }
        [JsonPropertyName("inname")]
        public string Inname { get; set; }
        /// <summary>
        /// Van and Tot are read and written through LongToDateTimeConverter instead of the default
        /// DateTime JSON format.
        /// </summary>
        [JsonPropertyName("van")]
        [JsonConverter(typeof(LongToDateTimeConverter))]
        public DateTime Van { get; set; }
        [JsonPropertyName("tot")]
        [JsonConverter(typeof(LongToDateTimeConverter))]
        public DateTime Tot { get; set; }
        [JsonPropertyName("opmerking")]
        public string Opmerking { get; set; }
        [JsonPropertyName("groep")]
        public string Groep { get; set; }
        /// <summary>
        /// The ten dose strings from OcV to Nacht feed Columns in this order, and each gets a fixed
        /// key from 1 to 10.
        /// </summary>
        [JsonPropertyName("oc_v")]
        public string OcV { get; set; }
        [JsonPropertyName("oc_t")]
        public string OcT { get; set; }
        [JsonPropertyName("oc_n")]
        public string OcN { get; set; }
        [JsonPropertyName("mi_v")]
        public string MiV { get; set; }
        [JsonPropertyName("mi_t")]
        public string MiT { get; set; }
        [JsonPropertyName("mi_n")]
        public string MiN { get; set; }
        [JsonPropertyName("av_v")]
        public string AvV { get; set; }
        [JsonPropertyName("av_t")]
        public string AvT { get; set; }
        [JsonPropertyName("av_n")]
        public string AvN { get; set; }
        [JsonPropertyName("nacht")]
        public string Nacht { get; set; }     
        [JsonPropertyName("toedieningsmomentVrij")]
        public string ToedieningsmomentVrij { get; set; }
        [JsonPropertyName("sortering")]
        public string Sortering { get; set; }
        [JsonPropertyName("medicatieSchemaDTOs")]
        public List<MedicatieSchema> MedicatieSchemaDtos { get; set; }

        /// <summary>
        /// Holds the dictionary from the last read of Columns; it is null until the first read and
        /// is the baseline for the change check.
        /// </summary>
        private Dictionary<int, string> _columns;

        [JsonIgnore]
        public Dictionary<int, string> Columns
        {
            get
            {
                // A new dictionary is built on every read. Each dose that is not null, empty or
                // whitespace gets its fixed key, and blank ones get none, so keys can skip: OcV
                // "1", MiT "0.5" and AvN "2" give {1:"1", 5:"0.5", 9:"2"}.
                var result = new Dictionary<int, string>();
                if (!string.IsNullOrWhiteSpace(OcV))
                {
                    result.Add(1, OcV);
                }
                if (!string.IsNullOrWhiteSpace(OcT))
                {
                    result.Add(2, OcT);
                }
                if (!string.IsNullOrWhiteSpace(OcN))
                {
                    result.Add(3, OcN);
                }
                if (!string.IsNullOrWhiteSpace(MiV))
                {
                    result.Add(4, MiV);
                }
                if (!string.IsNullOrWhiteSpace(MiT))
                {
                    result.Add(5, MiT);
                }
                if (!string.IsNullOrWhiteSpace(MiN))
                {
                    result.Add(6, MiN);
                }
                if (!string.IsNullOrWhiteSpace(AvV))
                {
                    result.Add(7, AvV);
                }
                if (!string.IsNullOrWhiteSpace(AvT))
                {
                    result.Add(8, AvT);
                }
                if (!string.IsNullOrWhiteSpace(AvN))
                {
                    result.Add(9, AvN);
                }
                if (!string.IsNullOrWhiteSpace(Nacht))
                {
                    result.Add(10, Nacht);
                }

                // Raises a change notice for Columns only when the doses differ from the last read,
                // so a listener that reads Columns again on that notice gets no new notice.
                if (_columns == null || !_columns.SequenceEqual(result))
                {
                    // SequenceEqual compares the key/value pairs in the order each dictionary
                    // yields them. The first read always raises a notice, because _columns starts
                    // as null.
                    _columns = result;
                    OnPropertyChanged();
                }
                return result;
            }
        }

        /// <summary>
        /// Raises PropertyChanged with the caller's member name, here "Columns", and does nothing
        /// when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
