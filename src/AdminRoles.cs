/*
 * Three administrator roles, numbered 0 to 2 in declaration order.
 */
namespace DorneNo.Model
{
    public enum AdminRoles
    {
        TECHNISCHE_GEBRUIKER,
        CONSULTATIE_VEILIGHEIDSLOGGING,
        INFORMATIE_VEILIGHEIDSCONSULENT
    }
}
