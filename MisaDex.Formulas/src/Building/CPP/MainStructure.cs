namespace MisaDex.Formulas.Building.CPP
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;

    [FormulaId("BU-CP-MS")]
    [Formula("Hlavní stavba", "(PČ  [hlavní stavba] [<cySumInsuredMainStructure>] * (koef. Riziko pojištění [{risk}] + koef. Odcizení a vandalismus [{vandalism}] * koef. Sleva odcizení a vandalismus [{vandalism_discount}])")]
    [Group("Pojištění budovy - ČPP", 20)]
    class MainStructure : BaseFormula
    {
        /// <summary>
        /// Calculates the sum insured for main building structure
        /// </summary>
        /// <param name="cySumInsuredMainStructure">Sum insured for main building structure, in currency type</param>
        /// <returns>Sum insured multiplicated by coefficients</returns>
        public Currency Execute(Currency cySumInsuredMainStructure)
        {
            // The vandalism rate is discounted before it is added to the risk rate. For example,
            // with risk 0.001, vandalism 0.0005 and discount 0.8, the factor is 0.0014.
            return cySumInsuredMainStructure * (Cache["risk"] + Cache["vandalism"] * Cache["vandalism_discount"]);
        }
    }
}
