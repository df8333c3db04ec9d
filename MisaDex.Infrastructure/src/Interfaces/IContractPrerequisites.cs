namespace MisaDex.Infrastructure.Interfaces
{
    using MisaDex.Infrastructure.Constants;

    /// <summary>
    /// What every quote starts from: the address, the flood zones and the common choices.
    /// </summary>
    public interface IContractPrerequisites
    {
        int PostCode { get; set; }

        string City { get; set; }

        string Street { get; set; }

        string HouseNumber { get; set; }

        Inhabitancy Inhabitancy { get; set; }

        Currency Deductible { get; set; }

        Maturity Maturity { get; set; }

        Flooding Flooding { get; set; }

        Constants.Building.ObjectType ObjectType { get; set; }

        Bonus Bonus { get; set; }

        Location Location { get; set; }

        uint SurfaceInMeters { get; set; }

        ElmeliaFloodZone ElmeliaFloodZone { get; set; }

        CPPFloodZone CPPFloodZone { get; set; }
    }
}
