namespace MisaDex.Infrastructure.Constants
{
    /// <summary>
    /// Order numbers of the formula groups shown by the formulas debugger.
    /// </summary>
    public enum FormulaGroups
    {
        Home = 1,
        Home_CPP = 10,
        Home_DALNEVIO = 11,
        Liability_CPP = 30,
        Liability_DALNEVIO = 31,
        Liability_Elmelia = 32,
        SummarySheet_CPP = 40,
        SummarySheet_DALNEVIO = 41,
        SummarySheet_Elmelia = 42
    }
}
