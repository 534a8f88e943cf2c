/*
 * Read-only results arranged as a grid: most figures such as Sv, Lst, Netto, Db or Dz come as a
 * base value plus sz1, sz2 and jahr variants, while Brutto has only its base and jahr value.
 */
namespace velvirio.mobile.model.contract
{
    public interface IBruttoNettoOutputModel
    {
        decimal Brutto { get; }
        decimal Bruttojahr { get; }
        decimal Sv { get; }
        decimal Svsz1 { get; }
        decimal Svsz2 { get; }
        decimal Svjahr { get; }
        decimal Lst { get; }
        decimal Lstsz1 { get; }
        decimal Lstsz2 { get; }
        decimal Lstjahr { get; }
        decimal Netto { get; }
        decimal Nettosz1 { get; }
        decimal Nettosz2 { get; }
        decimal Nettojahr { get; }
        decimal Svdg { get; }
        decimal Svdgsz1 { get; }
        decimal Svdgsz2 { get; }
        decimal Svdgjahr { get; }
        decimal Db { get; }
        decimal Dbsz1 { get; }
        decimal Dbsz2 { get; }
        decimal Dbjahr { get; }
        decimal Dz { get; }
        decimal Dzsz1 { get; }
        decimal Dzsz2 { get; }
        decimal Dzjahr { get; }
        decimal Kost { get; }
        decimal Kostsz1 { get; }
        decimal Kostsz2 { get; }
        decimal Kostjahr { get; }
        decimal Mvk { get; }
        decimal Mvksz1 { get; }
        decimal Mvksz2 { get; }
        decimal Mvkjahr { get; }
        decimal Dgabg { get; }
        decimal Dgabgsz1 { get; }
        decimal Dgabgsz2 { get; }
        decimal Dgabgjahr { get; }
        /// <summary>
        /// The two commuter values, Pendlerpauschale and Pendlereuro, stand alone without sz1, sz2
        /// or jahr variants.
        /// </summary>
        decimal Pendlerpauschale { get; }
        decimal Pendlereuro { get; }

    }
}
