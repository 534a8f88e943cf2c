namespace velvirio.mobile.model.contract
{
    public interface ILstOutputModel
    {
        decimal Mitavab { get; }
        decimal Ohneavab { get; }

    }
}
