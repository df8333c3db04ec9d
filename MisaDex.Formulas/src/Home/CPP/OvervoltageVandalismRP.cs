/*
 * Prices the theft and vandalism part of the overvoltage add-on from the sum insured and two
 * coefficients.
 */
namespace MisaDex.Formulas.Home.CPP
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;

    [Group("Pojištění domácností - ČPP", (int)Infrastructure.Constants.FormulaGroups.Home_CPP)]
    [FormulaId("HO-CP-OV")]
    [Formula("Připojištění (+x) - Odcizení a vandalismus RP", "(PČ) zkrat přepětí [<cySumInsured>] * koef. Odcizení vandalismus [{add_vandalism}] * koef. Zabezpečení [{add_security_level}]")]
    class OvervoltageVandalismRP : BaseFormula
    {

        /// <summary>
        /// Calculates the overvoltage vandalism and securities.
        /// </summary>
        /// <param name="cySumInsured">The cy sum insured.</param>
        /// <returns></returns>
        public Currency Execute(Currency cySumInsured)
        {
            // The security level coefficient scales the vandalism rate, e.g. 50000 * 0.002 * 0.8 =
            // 80; the input is not checked for null or zero.
            return cySumInsured * Cache["add_vandalism"] * Cache["add_security_level"];
        }
    }
}
