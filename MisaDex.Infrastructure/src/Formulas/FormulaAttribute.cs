namespace MisaDex.Infrastructure.Formulas
{
    using System;

    /// <summary>
    /// Title of a formula and its text for the debugger: {name} stands for a cached coefficient,
    /// &lt;name&gt; for a parameter of Execute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FormulaAttribute : Attribute
    {
        public FormulaAttribute(string title, string formula)
        {
            this.Title = title;
            this.Formula = formula;
        }

        public string Title { get; private set; }

        public string Formula { get; private set; }
    }
}
