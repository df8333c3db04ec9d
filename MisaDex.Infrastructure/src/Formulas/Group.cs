namespace MisaDex.Infrastructure.Formulas
{
    /// <summary>
    /// Debugger group of a formula; Default holds the formulas without a GroupAttribute.
    /// </summary>
    public class Group
    {
        public static readonly Group Default = new Group { GroupName = "Ostatní", GroupOrder = 0 };

        public string GroupName { get; set; }

        public int GroupOrder { get; set; }

        public override string ToString()
        {
            return this.GroupName;
        }
    }
}
