namespace MisaDex.Infrastructure.Services
{
    using MisaDex.Infrastructure.Interfaces;

    /// <summary>
    /// Execute takes params object[], so argument count and types are not checked at compile time.
    /// Both type arguments must be written out, since neither can be inferred.
    /// </summary>
    public interface IFormulaService
    {
        /// <summary>
        /// Discovers all decorated formulas within the context.
        /// </summary>
        void Discover();

        /// <summary>
        /// Resolves formula of a defined type.
        /// </summary>
        /// <typeparam name="T">Formula type.</typeparam>
        /// <returns>Formula instance.</returns>
        IFormula Resolve<T>();

        /// <summary>
        /// Performs an invocation of a defined formula.
        /// </summary>
        /// <typeparam name="TFormula">Formula type.</typeparam>
        /// <typeparam name="TReturn">Formula return type.</typeparam>
        /// <param name="args">Variable list of formula arguments.</param>
        /// <returns>Formula invocation result.</returns>
        TReturn Execute<TFormula, TReturn>(params object[] args);
    }
}
