namespace MisaDex.Infrastructure.Constants.ContractualData
{
    using System.ComponentModel;

    /// <summary>
    /// Only a Czech citizen is identified by a personal id; the others by the date of birth.
    /// </summary>
    public enum NationalityType
    {
        [Description("Občan ČR")]
        CzechRepublic = 0,

        [Description("Cizinec s povolením k pobytu")]
        ALIEN_WITH_RIGHT = 1,

        [Description("Cizinec")]
        Foreigner = 2
    }
}
