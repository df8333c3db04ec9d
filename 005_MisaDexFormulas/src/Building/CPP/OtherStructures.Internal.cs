namespace MisaDex.Formulas.Building.CPP
{
    using System.Linq;
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Constants;

    partial class OtherStructures
    {
        /// <summary>
        /// Gets the risk rate of one other structure: the tariff row whose range holds its sum
        /// insured, the column of its flood zone (flood-excluded areas take TZ4).
        /// </summary>
        private float GetInsuranceRisk(Currency cySumInsured, CPPFloodZone floodZone, Flooding flooding)
        {
            decimal sumInsured = cySumInsured;
            var risk = Context.CPP_CfBuilding_InsuranceRisks.Single(x => x.SumInsuredMin <= sumInsured && sumInsured <= x.SumInsuredMax);

            if (flooding == Flooding.FloodedAreaExclude)
                return risk.TZ4;

            switch (floodZone)
            {
                case CPPFloodZone.TZ1: return risk.TZ1;
                case CPPFloodZone.TZ2: return risk.TZ2;
                case CPPFloodZone.TZ3: return risk.TZ3;
                default: return 0f;
            }
        }
    }
}
