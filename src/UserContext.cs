/*
 * Process-wide holder of the current user, patient and role. Only changes of the user raise
 * CurrentUserChanged.
 */
using System;

namespace DorneNo.Model
{
    public class UserContext
    {
        private static UserContext _instance;

        /// <summary>
        /// Created on first access and reused afterwards. The private constructor leaves this
        /// property as the only way to get an instance.
        /// </summary>
        public static UserContext Current => _instance ?? (_instance = new UserContext());

        public event EventHandler CurrentUserChanged;

        private UserConsumer _userConsumer;
        public UserConsumer UserConsumer
        {
            get => _userConsumer;
            // Raises the event on every assignment, even when the same user is set again, unlike
            // ParameterFilter.Period.
            set
            {
                _userConsumer = value;
                CurrentUserChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Setting the patient or the role raises no event.
        /// </summary>
        public FullPatient? CurrentPatient { get; set; }

        public string? Role { get; set; }

        private UserContext()
        {
        }
    }
}
