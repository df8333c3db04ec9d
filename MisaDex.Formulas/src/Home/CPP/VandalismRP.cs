/*
 * Prices household theft and vandalism as the basic sum insured times a vandalism discount, the
 * vandalism rate and a security discount.
 */
namespace MisaDex.Formulas.Home.CPP
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;

    [Group("Pojištění domácností - ČPP", (int)Infrastructure.Constants.FormulaGroups.Home_CPP)]
    [FormulaId("HO-CP-VA")]
    [Formula("Odcizení a vandalismus RP", "PČ základní [<cySumInsured>] * koef. Sleva za Odcizení a vandalismus [{vandalism_discount}] * koef. Odcizení vandalismus [{vandalism}] * koef. Zabezpečení [{security_discount}]")]
    class VandalismRP : BaseFormula
    {
        /// <summary>
        /// Calculates the sum insured for vandalism
        /// </summary>
        /// <param name="cySumInsured">The cy sum insured.</param>
        public Currency Execute(Currency cySumInsured)
        {
            // E.g. 200000 * 0.8 * 0.001 * 0.9 = 144; no null or zero check is made, so a zero
            // result is returned as is.
            return cySumInsured * Cache["vandalism_discount"] * Cache["vandalism"] * Cache["security_discount"];
        }
    }
}
