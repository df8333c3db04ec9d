namespace MisaDex.LocalData
{
    /// <summary>
    /// Theft and vandalism coefficient of the additional insurances, keyed by Id.
    /// </summary>
    public class CPP_CfHome_VandalismAdd
    {
        public virtual int Id { get; set; }
        public virtual float Coefficient { get; set; }
    }
}
