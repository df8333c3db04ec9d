namespace MisaDex.Infrastructure.Constants.ContractualData
{
    using System.ComponentModel;

    /// <summary>
    /// Bank the insurance benefit is pledged to; None (no pledge) is left out of the list.
    /// </summary>
    public enum ImmobilisationBank
    {
        [Description("Bez vinkulace")]
        None = 0,

        [Description("Česká spořitelna, a.s.")]
        Ceska = 1,

        [Description("HYPO BANK AG")]
        HYPO_BANK_AG = 2,

        [Description("Komerční banka, a.s.")]
        KOMERCNI_BANKA_A_S = 3,

        [Description("LB Bank Baden-Württemberg")]
        LB_BANK_BADEN_WURTTEMBERG = 4,

        [Description("Raiffeisenbank AG")]
        RAIFFEISENBANK_AG = 5,

        [Description("UniCredit Bank")]
        UNICREDIT_BANK = 6
    }
}
