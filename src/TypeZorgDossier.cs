/*
 * Three care dossier types, numbered 0 to 2 in declaration order.
 */
namespace DorneNo.Model
{
    public enum TypeZorgDossier
    {
        WONDZORG,
        INFUUSTHERAPIE,
        DIABETES
    }
}
