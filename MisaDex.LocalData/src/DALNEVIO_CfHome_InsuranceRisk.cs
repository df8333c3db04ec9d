namespace MisaDex.LocalData
{
    /// <summary>
    /// Insurance risk coefficient keyed by Id.
    /// </summary>
    public class DALNEVIO_CfHome_InsuranceRisk
    {
        public virtual int Id { get; set; }
        public virtual float Coefficient { get; set; }
    }
}
