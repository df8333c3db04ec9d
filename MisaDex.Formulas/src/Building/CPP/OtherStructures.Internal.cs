namespace MisaDex.Formulas.Building.CPP
{
    using System.Linq;
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Constants;
    using MisaDex.LocalData;

    partial class OtherStructures
    {
        /// <summary>
        /// Gets the risk rate of one other structure: the tariff row whose range holds its sum
        /// insured, the column of its flood zone. The contract's CPP preprocessor reads it too.
        /// </summary>
        internal static float GetInsuranceRisk(TariffModel context, Currency cySumInsured, CPPFloodZone floodZone, Flooding flooding)
        {
            decimal sumInsured = cySumInsured;
            var risk = context.CPP_CfBuilding_InsuranceRisks.Single(x => x.SumInsuredMin <= sumInsured && sumInsured <= x.SumInsuredMax);
            return GetRisk(risk.TZ1, risk.TZ2, risk.TZ3, risk.TZ4, floodZone, flooding);
        }

        /// <summary>
        /// The column of CPP's building risk tables for a flood zone: flood-excluded areas take TZ4,
        /// a contraindicated zone gives 0.
        /// </summary>
        internal static float GetRisk(float tz1, float tz2, float tz3, float tz4, CPPFloodZone floodZone, Flooding flooding)
        {
            if (flooding == Flooding.FloodedAreaExclude)
                return tz4;

            switch (floodZone)
            {
                case CPPFloodZone.TZ1: return tz1;
                case CPPFloodZone.TZ2: return tz2;
                case CPPFloodZone.TZ3: return tz3;
                default: return 0f;
            }
        }
    }
}
