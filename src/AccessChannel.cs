/*
 * Nine access channel values, numbered 0 to 8 in declaration order.
 */
namespace DorneNo.Model
{
    public enum AccessChannel
    {
        WEB,
        EMD,
        COZO,
        SYNC,
        NURSINGRESULT,
        EPD,
        COZOREPORT,
        ORGANISATION,
        APPLICATION_LINK
    }
}
