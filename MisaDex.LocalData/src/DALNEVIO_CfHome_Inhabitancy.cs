namespace MisaDex.LocalData
{
    /// <summary>
    /// Inhabitancy coefficient keyed by Id.
    /// </summary>
    public class DALNEVIO_CfHome_Inhabitancy
    {
        public virtual int Id { get; set; }
        public virtual float Coefficient { get; set; }
    }
}
