/*
 * Holds one care profile as read from JSON: a validity period, a set of coded scores under k_ and
 * w_ keys, one flag and a category string. Both period dates go through StringToDateTimeConverter.
 * The Id, the creation and modification dates and the division come from IdentifiableEntity.
 */
using DorneNo.Model.Common;
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class FullProfiel : IdentifiableEntity
    {
        /// <summary>
        /// DatumBegin and DatumEinde are non-nullable. A profile without an end date still holds a
        /// DateTime value, which is DateTime.MinValue when the key is absent from the JSON.
        /// </summary>
        [JsonConverter(typeof(StringToDateTimeConverter))]
        [JsonPropertyName("datumBegin")]
        public DateTime DatumBegin { get; set; }

        [JsonConverter(typeof(StringToDateTimeConverter))]
        [JsonPropertyName("datumEinde")]
        public DateTime DatumEinde { get; set; }

        [JsonPropertyName("k_wassen")]
        public ProfielCode K_wassen { get; set; }

        [JsonPropertyName("k_kleden")]
        public ProfielCode K_kleden { get; set; }

        [JsonPropertyName("k_verplaatsen")]
        public ProfielCode K_verplaatsen { get; set; }

        [JsonPropertyName("k_toilet")]
        public ProfielCode K_toilet { get; set; }

        [JsonPropertyName("k_incontinentie")]
        public ProfielCode K_incontinentie { get; set; }

        [JsonPropertyName("k_eten")]
        public ProfielCode K_eten { get; set; }

        /// <summary>
        /// This is the only plain boolean among the scores. Every other k_ and w_ entry is a
        /// ProfielCode.
        /// </summary>
        [JsonPropertyName("k_nachtelijkeincontinentie_ind")]
        public bool K_nachtelijkeincontinentie_ind { get; set; }

        [JsonPropertyName("k_desorientatie_tijd_ruimte")]
        public ProfielCode K_desorientatie_tijd_ruimte { get; set; }

        [JsonPropertyName("w_orientatie")]
        public ProfielCode W_orientatie { get; set; }

        [JsonPropertyName("w_rusteloos")]
        public ProfielCode W_rusteloos { get; set; }

        [JsonPropertyName("w_woonsituatie")]
        public ProfielCode W_woonsituatie { get; set; }

        [JsonPropertyName("w_mantelzorg")]
        public ProfielCode W_mantelzorg { get; set; }

        [JsonPropertyName("w_comfort")]
        public ProfielCode W_comfort { get; set; }

        /// <summary>
        /// The category is kept as a raw string with no converter.
        /// </summary>
        [JsonPropertyName("profielCategorie")]
        public string ProfielCategorie { get; set; }
    }
}
