namespace MisaDex.Infrastructure.Constants.Building
{
    using System.ComponentModel;

    /// <summary>
    /// Type of the insured object; the list of choices leaves out Other, and its first member is
    /// the default.
    /// </summary>
    public enum ObjectType
    {
        [Description("Rodinný dům")]
        House = 0,

        [Description("Byt")]
        Apartment = 1,

        [Description("Jiný")]
        Other = 2
    }
}
