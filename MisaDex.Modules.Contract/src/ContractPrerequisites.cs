/*
 * Holds the contract inputs that the summaries read, such as address, deductible, flood data and
 * building details, with utDefault attributes giving starting values for location, surface and
 * both flood zones.
 */
using Melririx.Utils;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Interfaces;
using Unity;

namespace MisaDex.Modules.Contract {
	public class ContractPrerequisites : IContractPrerequisites {
		public virtual int PostCode { get; set; }
		public virtual string City { get; set; }
		public virtual string Street { get; set; }
		public virtual string HouseNumber { get; set; }
		public virtual Inhabitancy Inhabitancy { get; set; }
		/// <summary>
		/// SummaryDALNEVIO.UpdateCache looks this amount up in the deductible table and throws if
		/// no row equals it.
		/// </summary>
		public virtual Currency Deductible { get; set; }
		public virtual Maturity Maturity { get; set; }
		/// <summary>
		/// ExaminedEvidence makes a building insurable and fixes the DALNEVIO flood coefficient at
		/// 1; any other value, cast to int, is a flood table row Id.
		/// </summary>
		public virtual Flooding Flooding { get; set; }
		public virtual MisaDex.Infrastructure.Constants.Building.ObjectType ObjectType { get; set; }
		public virtual Bonus Bonus { get; set; }
		[utDefault(MisaDex.Infrastructure.Constants.Location.LargeTerraceHouse)]
		public virtual MisaDex.Infrastructure.Constants.Location Location { get; set; }
		[utDefault(1u)]
		public virtual uint SurfaceInMeters { get; set; }
		/// <summary>
		/// Both flood zones start as contraindicated. A new contract therefore gets no DALNEVIO premium
		/// until a zone is chosen or Flooding is ExaminedEvidence.
		/// </summary>
		[utDefault(ElmeliaFloodZone.Unknown)]
		public virtual ElmeliaFloodZone ElmeliaFloodZone { get; set; }
		[utDefault(CPPFloodZone.TZContraindicated)]
		public virtual CPPFloodZone CPPFloodZone { get; set; }
	}
}
