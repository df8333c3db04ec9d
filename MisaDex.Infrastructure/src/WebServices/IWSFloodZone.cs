/*
 * Takes an address and a Flooding value, and returns elmelia, cpp and dalnevio integers as out
 * parameters.
 */
namespace MisaDex.Infrastructure.WebServices
{
    using MisaDex.Infrastructure.Constants;

    public interface IWSFloodZone
    {
        void GetFloodZone(string houseNumber, string street, string city, string postCode, Flooding flooding, out int elmelia, out int cpp, out int dalnevio);
    }
}
