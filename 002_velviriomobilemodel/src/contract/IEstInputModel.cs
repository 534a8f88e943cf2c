/*
 * Editable inputs for the ESt table with child counts split at 18; GetInput produces the
 * EStTableInput request.
 */
using velvirio.mobile.model.Dto;

namespace velvirio.mobile.model.contract
{
    public interface IEstInputModel
    {
        int Jahr { get; set; }
        decimal Bemessung { get; set; }
        int AnzahlAvabKinder { get; set; }
        int KiUnter18 { get; set; }
        int KiAb18 { get; set; }
        bool Teilung { get; set; }

        EStTableInput GetInput();
    }
}
