/*
 * Editable inputs for the LSt table, with the period as CalcLstTimeType and the commute band as
 * CalcPendlerFahrten; GetInput produces the LStTableInput request.
 */
using velvirio.mobile.model.Constant;
using velvirio.mobile.model.Dto;

namespace velvirio.mobile.model.contract
{
    public interface ILstInputModel
    {
        int Jahr { get; set; }
        CalcLstTimeType CalcLstTimeType { get; set; }
        decimal BemessungsGrundlage { get; set; }
        int AnzahlKinder { get; set; }
        bool IstPensionist { get; set; }
        decimal LStFreibetrag { get; set; }
        decimal PendlerKm { get; set; }
        bool Unzumutabar { get; set; }
        CalcPendlerFahrten CalcPendlerFahrten { get; set; }
        /// <summary>
        /// Children appear twice: as AnzahlKinder and as the KiUnter18 and KiAb18 split.
        /// </summary>
        int KiUnter18 { get; set; }
        int KiAb18 { get; set; }
        bool Teilung { get; set; }

        LStTableInput GetInput();
    }
}
