namespace MisaDex.Infrastructure.Interfaces
{
    /// <summary>
    /// A premium formula; Execute runs it with the arguments of its own Execute method.
    /// </summary>
    public interface IFormula
    {
        T Execute<T>(params object[] args);
    }
}
