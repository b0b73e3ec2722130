/*
 * Role codes as upper-case string constants, used for comparing against the role strings that
 * arrive in JSON.
 */
namespace DorneNo.Model
{
    public class UserRole
    {
        public const string Doctor = "DOCTOR";
        public const string Patient = "PATIENT";
        public const string TrustedPerson = "TRUSTEDPERSON";
        /// <summary>
        /// "CARE_TEAM" and "TRUSTEDPERSON" are also the JSON keys used by Patient.
        /// </summary>
        public const string CareTeam = "CARE_TEAM";
        public const string EhealthMandator = "EHEALTH_MANDATOR";
        public const string Pharmacist = "PHARMACIST";
        public const string SocialWorker = "SOCIALWORKER";
        public const string Parent = "PARENT";
        public const string ExtNurse = "EXT_NURSE";
        public const string LorvirexNurse = "LORVIREX_NURSE";
        public const string Admin = "ADMIN";
        public const string EMD = "EMD";
        public const string Hospital = "HOSPITAL";
        public const string Cozo = "COZO";

    }
}
