using System.Linq;
using MisaDex.LocalData;
using Xunit;

namespace MisaDex.Tests.Data
{
    /// <summary>Reads the Tariff.db that the build makes from 008's Tariff.sql, through the LocalConnection name.</summary>
    public class TariffModelTests
    {
        [Fact]
        public void CityPostCodeIsFoundByPostCode()
        {
            var tariff = new TariffModel();

            Assert.Equal("Brno", tariff.CityPostCodes.Single(x => x.PostCode == 60200).City);
        }
    }
}
