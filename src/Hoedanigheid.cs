/*
 * Describes one selectable option with a description and a display text.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class Hoedanigheid : IdentifiableEntity
    {
        [JsonPropertyName("omschrijving")]
        public string Omschrijving { get; set; }

        [JsonPropertyName("weergave")]
        public string Weergave { get; set; }

        /// <summary>
        /// The selection state exists only in the client: IsSelected is JsonIgnore and raises no
        /// change notification, so a bound view will not refresh by itself.
        /// </summary>
        bool _isSelected;

        [JsonIgnore]
        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }
    }
}
