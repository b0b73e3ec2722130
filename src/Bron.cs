/*
 * Pairs two JSON text fields with an IsSelected flag that is not serialized and raises
 * PropertyChanged, so bound views can follow selection changes.
 */
using System.Text.Json.Serialization;
using DorneNo.Model.Annotations;

namespace DorneNo.Model
{
    using System.ComponentModel;

    public class Bron : IdentifiableEntity, INotifyPropertyChanged
    {
        private bool _isSelected;

        [JsonPropertyName("omschrijving")]
        public string Omschrijving { get; set; }
        [JsonPropertyName("weergave")]
        public string Weergave { get; set; }
        [JsonIgnore]
        public bool IsSelected
        {
            get => _isSelected;
            // Stores the value first and then raises the event on every set, even when the value
            // is unchanged, so handlers always read the new value.
            set { _isSelected = value; OnPropertyChanged(nameof(IsSelected)); }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // The null-conditional call skips raising the event when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
