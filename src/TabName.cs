/*
 * Five tab names, numbered 0 to 4 in declaration order.
 */
namespace DorneNo.Model
{
    public enum TabName
    {
        Behandeling,
        Time,
        Fotos,
        Parameters,
        Documenten,
    }
}
