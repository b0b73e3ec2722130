/*
 * Describes one home menu entry: a title, an id, an optional parameter, an enabled flag and an
 * Action to run, with a selection state that notifies bound views.
 */
using System;
using System.ComponentModel;

namespace DorneNo.Model
{
    public class HomeMenuItem : INotifyPropertyChanged
    {
        private bool _isSelected;

        public string Title { get; set; }
        public string Id { get; set; }
        public bool IsSubMenu { get; set; }
        public string Parameter { get; set; }
        public bool IsEnabled { get; set; }
        public Action Action { get; set; }

        public bool ShouldJustRunActionAndNothingElse { get; set; }

        public bool IsSelected
        {
            get { return _isSelected; }
            // Raises PropertyChanged on every assignment, even when the value is unchanged. The
            // other properties raise nothing, so changes to them after binding are not shown.
            set
            {
                _isSelected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
