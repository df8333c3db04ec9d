namespace MisaDex.LocalData
{
    /// <summary>
    /// Theft and vandalism coefficient of buildings, keyed by Id.
    /// </summary>
    public class CPP_CfBuilding_Vandalism
    {
        public virtual int Id { get; set; }
        public virtual float Coefficient { get; set; }
    }
}
