/*
 * Filter state for parameter lists: a period, a list of sources, and a list of roles that starts
 * with every one selected. Only a change of Period raises FilterChanged. The lists are replaced or
 * edited directly, without any notification.
 */
using System;
using System.Collections.Generic;

namespace DorneNo.Model
{
    public class ParameterFilter
    {
        /// <summary>
        /// Backing field, so the setter can compare the old and new period before raising the
        /// event.
        /// </summary>
        private PeriodFilter _period;

        public event EventHandler FilterChanged;

        public PeriodFilter Period
        {
            get => _period;
            set
            {
                // Assigning the current period again returns early, so listeners only hear about
                // real changes.
                if (value == _period) return;
                _period = value;
                // The null-conditional call skips raising the event when nobody has subscribed.
                FilterChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The constructor does not set this list, so it is null until a caller assigns it.
        /// </summary>
        public List<Bron> Bronnen { get; set; }
        public List<Hoedanigheid> Hoedanigheden { get; set; }

        public ParameterFilter()
        {
            // Seven roles, each pairing a code (Omschrijving) with display text (Weergave), all
            // selected so that no role is filtered out at first.
            Hoedanigheden = new List<Hoedanigheid>
            {
                new Hoedanigheid {Omschrijving = "NIET_GESPECIFIEERD", Weergave = "Niet gespecificeerd", IsSelected = true},
                new Hoedanigheid {Omschrijving = "ARTS", Weergave = "Arts", IsSelected = true},
                new Hoedanigheid {Omschrijving = "EXTERNE_VERPLEEGKUNDIGE", Weergave = "Externe verpleegkundige", IsSelected = true},
                new Hoedanigheid {Omschrijving = "PATIENT", Weergave = "Patient", IsSelected = true},
                new Hoedanigheid {Omschrijving = "ZORGTEAM", Weergave = "Zorgteam", IsSelected = true},
                new Hoedanigheid {Omschrijving = "VERTROUWENSPERSOON", Weergave = "Vertrouwenspersoon", IsSelected = true},
                new Hoedanigheid {Omschrijving = "LORVIREX_VERPLEEGKUNDIGE", Weergave = "LORVIREX verpleegkundige",IsSelected = true},
            };
            // No handler can be attached yet, so this first assignment sets the default period
            // without raising FilterChanged.
            Period = PeriodFilter.LaatsteMaand;
        }
    }
}
