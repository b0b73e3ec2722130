/*
 * Collects string constants used as error texts for comparison and reporting.
 */
namespace DorneNo.Model.Common
{
    public static class ErrorMessages
    {
        /// <summary>
        /// This constant, the two after it and the three below each hold a string equal to their
        /// own name.
        /// </summary>
        public const string NoConsent = "NoConsent";
        public const string NoTherapeuticRelation = "NoTherapeuticRelation";
        public const string ExclusionFound = "ExclusionFound";

        public const string PreconditionFailed = "PreconditionFailed";
        public const string NotFound = "NotFound";
        public const string AuthorisationError = "AuthorisationError";

        /// <summary>
        /// These two hold Dutch message text, and the second begins with a Java-style exception
        /// class name and stops after "hashed insz".
        /// </summary>
        public const string GeenGeldigINSZ = "Administrator.insz is geen geldig insz";
        public const string INSZAlInGebruik = "be.healthconnect.lorvirex.infrastructure.exceptions.BusinessValidationException: De administrator met hashed insz";

    }
}
