/*
 * Declares what FormulaDebugInfo implements as virtual properties.
 */
namespace MisaDex.Infrastructure.Interfaces
{
    using System;
    using MisaDex.Infrastructure.Formulas;

    /// <summary>
    /// What the formulas debugger shows of one formula.
    /// </summary>
    public interface IFormulaDebugInfo
    {
        Type Type { get; set; }

        string Id { get; set; }

        string Title { get; set; }

        string FormulaFormattedString { get; set; }

        Group Group { get; set; }

        /// <summary>
        /// Typed object, so formulas with different result types share one entry type.
        /// </summary>
        object Result { get; set; }

        string DisplayString { get; set; }

        string UserComment { get; set; }
    }
}
