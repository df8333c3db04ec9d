namespace MisaDex.Infrastructure.Constants.Building
{
    /// <summary>
    /// Key of the CPP building vandalism discount table.
    /// </summary>
    public enum CPPVandalismDiscount
    {
    }
}
