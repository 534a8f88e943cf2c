/*
 * Read-only results of the Gewinnfreibetrag calculation: GFB amounts and maximums, the two ESt
 * figures and the two savings values.
 */
namespace velvirio.mobile.model.contract
{
    public interface IGewinnFreibetragOutputModel
    {
        decimal GfbInvest { get; }
        decimal MaxInvest { get; }
        decimal Gfb { get; }
        decimal GfbMax { get; }
        decimal EStOhneGewinnfreibetrag { get; }
        decimal EStNachGewinnfreibetrag { get; }
        decimal EStErsparnisGfb { get; }
        decimal EStErsparnisInvestitionen { get; }

    }
}
