/*
 * Read-only pair of decimal results, Mitavab and Ohneavab.
 */
namespace velvirio.mobile.model.contract
{
    public interface IEstOutputModel
    {
        decimal Mitavab { get; }
        decimal Ohneavab { get; }

    }
}
