/*
 * Two dossier statuses, with ACTIEF as 0 and therefore the default value.
 */
namespace DorneNo.Model
{
    public enum ZorgdossierStatus
    {
        ACTIEF,
        PASSIEF
    }
}
