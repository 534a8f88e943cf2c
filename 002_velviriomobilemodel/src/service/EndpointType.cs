/*
 * Lists nine endpoint kinds, implicitly numbered 0 to 8 in declaration order, so reordering them
 * changes their values.
 */
namespace velvirio.mobile.model.service
{
    public enum EndpointType
    {
        Version,
        Werbung,
        BruttoNetto,
        Entlastung,
        Lst,
        Est,
        Gewinn,
        Dienstwohnung,
        Lohnnebenkosten
    }
}
