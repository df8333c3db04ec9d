namespace MisaDex.Infrastructure.Constants.Elmelia
{
    /// <summary>
    /// Keys of the Elmelia discount table.
    /// </summary>
    public enum Discount
    {
        Fixum = 3
    }
}
