namespace MisaDex.Infrastructure.Formulas
{
    using System;

    /// <summary>
    /// Group a formula is shown under in the debugger.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class GroupAttribute : Attribute
    {
        public GroupAttribute(string group, int order)
        {
            this.Group = group;
            this.Order = order;
        }

        public string Group { get; private set; }

        public int Order { get; private set; }
    }
}
