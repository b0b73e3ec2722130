/*
 * Contact row for views with no JSON attributes and no logic. It flattens a contact's name,
 * phones, email, function and remark, together with insz, access-right and trusted-person flags
 * and a toegangsrecht id.
 */
namespace DorneNo.Model
{
    public class ContactForView
    {
        public string VoledigeNaam { get; set; }
        public string Telefoon { get; set; }
        public string Gsm { get; set; }
        public string Email { get; set; }
        public string Functie { get; set; }
        public string Opmerking { get; set; }
        public bool AccessRights { get; set; }
        public string Insz { get; set; }
        public bool ManageAccessRights { get; set; }
        public bool IsTrustedPerson { get; set; }
        public bool IsTrustedPersonOrig { get; set; }
        public string ToegansgrechtId { get; set; }
    }
}
