namespace MisaDex.Infrastructure.Services
{
    using System;
    using System.Collections.Generic;
    using MisaDex.Infrastructure.Collections;
    using MisaDex.Infrastructure.Interfaces;

    /// <summary>
    /// Provides formulas debugging.
    /// </summary>
    public interface IFormulasDebugerService
    {
        /// <summary>
        /// Registers type.
        /// </summary>
        /// <param name="type">Type.</param>
        void Register(Type type);

        /// <summary>
        /// Provides beginning of a given type formula.
        /// </summary>
        /// <param name="type">Type.</param>
        /// <returns>Debug information collection.</returns>
        IFormulaDebugInfo Begin(Type type);

        /// <summary>
        /// Provides ending of a given type formula.
        /// </summary>
        /// <param name="debugInfo">Debug information.</param>
        /// <param name="invocationParameters">Invocation parameters collection.</param>
        void End(IFormulaDebugInfo debugInfo, IDictionary<string, object> invocationParameters);

        /// <summary>
        /// Gets collection of formulas registered for debugger.
        /// </summary>
        ObservableCollectionSafe<IFormulaDebugInfo> Formulas { get; set; }
    }
}
