/*
 * Read-only view over a DienstWohnOutput that maps its fields to display names. A null DTO turns
 * every computed value into 0, except VortragVergleichswert, which falls back to 1.
 * ZwischensummeV2 is the only settable property and is never read from the DTO, so it stays 0
 * unless a caller assigns it.
 */
using velvirio.mobile.model.contract;
using velvirio.mobile.model.Dto;

namespace velvirio.mobile.model.model
{
    public class DienstwohnungOutputModel : IDienstwohnungOutputModel
    {
       private readonly DienstWohnOutput _outputDto;

        public DienstwohnungOutputModel(DienstWohnOutput dto)
        {
            _outputDto = dto;
        }

        public decimal Richtwert => _outputDto?.Richtwert ?? 0;
        public decimal QmWert => _outputDto?.QuadratmeterWert ?? 0;
        public decimal NormwohnungWert => _outputDto?.Normwohnung ?? 0;
        public decimal ZwischensummeV1First => _outputDto?.Subtotal_1 ?? 0;
        public decimal HausbesorgerWert => _outputDto?.Hausbesorger ?? 0;
        public decimal ZwischensummeV1Second => _outputDto?.Subtotal_2 ?? 0;
        public decimal BetriebskostenDienstnehmerWert => _outputDto?.BetriebskostenDN25 ?? 0;
        public decimal Vergleichswert1 => _outputDto?.Vergleichswert_1 ?? 0;
        public decimal Miete => _outputDto?.Miete ?? 0;
        /// <summary>
        /// MinusBetriebskostenDienstnehmer and Minus25 both read Mietabschlag, so they always show
        /// the same value.
        /// </summary>
        public decimal MinusBetriebskostenDienstnehmer => _outputDto?.Mietabschlag ?? 0;
        public decimal ZwischensummeV2 { get; set; }
        public decimal Minus25 => _outputDto?.Mietabschlag ?? 0;
        public decimal Vergleichswert2 => _outputDto?.Vergleichswert_2 ?? 0;
        public decimal Vergleichswert3 => _outputDto?.Vergleichswert_3 ?? 0;

        public decimal U50Vergleichswert1 => _outputDto?.Untergrenze ?? 0;
        public decimal O200Vergleichswert1 => _outputDto?.Obergrenze ?? 0;

        public decimal Vortrag => _outputDto?.Vortrag ?? 0;
        /// <summary>
        /// Falls back to 1 rather than 0 when the DTO is null, and the result is exposed as an int.
        /// </summary>
        public int VortragVergleichswert => (int)(_outputDto?.Vortragvergleichswert ?? 1);

        public decimal PlusHeizkosten => _outputDto?.Heizkosten ?? 0;
        public decimal MinusHeizkostenanteilDienstnehmer => _outputDto?.HeizkostenDN ?? 0;
        public decimal Sachbezug => _outputDto?.Sachbezug ?? 0;
    }
}
