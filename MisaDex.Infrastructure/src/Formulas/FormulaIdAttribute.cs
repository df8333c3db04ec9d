namespace MisaDex.Infrastructure.Formulas
{
    using System;

    /// <summary>
    /// Id of a formula, e.g. "HO-CP-YP"; the part before the last dash names its coefficient group.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FormulaIdAttribute : Attribute
    {
        public FormulaIdAttribute(string id)
        {
            this.Id = id;
        }

        public string Id { get; private set; }
    }
}
