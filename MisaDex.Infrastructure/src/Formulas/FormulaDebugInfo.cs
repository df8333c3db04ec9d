namespace MisaDex.Infrastructure.Formulas
{
    using System;
    using MisaDex.Infrastructure.Interfaces;

    /// <summary>
    /// Debugger entry of one formula. The properties are virtual because the entry is used through
    /// a proxy that raises PropertyChanged.
    /// </summary>
    public class FormulaDebugInfo : IFormulaDebugInfo
    {
        public virtual Type Type { get; set; }

        public virtual string Id { get; set; }

        public virtual string Title { get; set; }

        public virtual string FormulaFormattedString { get; set; }

        public virtual Group Group { get; set; }

        public virtual object Result { get; set; }

        public virtual string DisplayString { get; set; }

        public virtual string UserComment { get; set; }
    }
}
