namespace MisaDex.Infrastructure.Constants.Home
{
    /// <summary>
    /// Key of the CPP home vandalism discount table.
    /// </summary>
    public enum CPPVandalismDiscount
    {
    }
}
