namespace MisaDex.LocalData
{
    /// <summary>
    /// Theft and vandalism coefficient keyed by Id.
    /// </summary>
    public class CPP_CfHome_Vandalism
    {
        public virtual int Id { get; set; }
        public virtual float Coefficient { get; set; }
    }
}
