namespace MisaDex.LocalData
{
    /// <summary>
    /// Insurance risk coefficient of the additional insurances, keyed by Id: the CPP flood zone, or 4 for a flooded area.
    /// </summary>
    public class CPP_CfHome_InsuranceRiskAdd
    {
        public virtual int Id { get; set; }
        public virtual float Coefficient { get; set; }
    }
}
