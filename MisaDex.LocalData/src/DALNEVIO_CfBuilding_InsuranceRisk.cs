namespace MisaDex.LocalData
{
    /// <summary>
    /// Insurance risk coefficient of buildings, keyed by Id.
    /// </summary>
    public class DALNEVIO_CfBuilding_InsuranceRisk
    {
        public virtual int Id { get; set; }
        public virtual float Coefficient { get; set; }
    }
}
