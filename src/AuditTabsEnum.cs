/*
 * Three audit tab values, numbered 0 to 2 in declaration order.
 */
namespace DorneNo.Model
{
    public enum AuditTabsEnum
    {
        Recente,
        Dokter,
        Patient
    }
}
