namespace MisaDex.Infrastructure.Services
{
    /// <summary>
    /// Application configuration; it declares no settings of its own.
    /// </summary>
    public interface IConfigurationService
    {
    }
}
