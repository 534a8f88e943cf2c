/*
 * Read-only result lines of the Dienstwohnung calculation: intermediate sums, deductions and three
 * comparison values, ending with Sachbezug.
 */
namespace velvirio.mobile.model.contract
{
    public interface IDienstwohnungOutputModel
    {
        decimal Richtwert { get; }
        decimal QmWert { get; }
        decimal NormwohnungWert { get; }
        decimal ZwischensummeV1First { get; }
        decimal HausbesorgerWert { get; }
        decimal ZwischensummeV1Second { get; }
        decimal BetriebskostenDienstnehmerWert { get; }
        decimal Vergleichswert1 { get; }
        decimal Miete { get; }
        decimal MinusBetriebskostenDienstnehmer { get; }
        decimal ZwischensummeV2 { get; }
        decimal Minus25 { get; }
        decimal Vergleichswert2 { get; }
        decimal U50Vergleichswert1 { get; }
        decimal O200Vergleichswert1 { get; }
        decimal Vortrag { get; }
        /// <summary>
        /// Unlike every other value here this is an int, while DienstWohnOutput carries
        /// Vortragvergleichswert as decimal.
        /// </summary>
        int VortragVergleichswert { get; }
        decimal Vergleichswert3 { get; }
        decimal PlusHeizkosten { get; }
        decimal MinusHeizkostenanteilDienstnehmer { get; }
        decimal Sachbezug { get; }

    }
}
