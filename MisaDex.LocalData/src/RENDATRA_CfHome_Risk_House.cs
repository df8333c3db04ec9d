namespace MisaDex.LocalData
{
    /// <summary>
    /// One row per risk zone, keyed by Risk, with the house coefficient for each flood-zone column.
    /// </summary>
    public class RENDATRA_CfHome_Risk_House
    {
        public virtual int Risk { get; set; }
        public virtual float A { get; set; }
        public virtual float B1 { get; set; }
        public virtual float B2 { get; set; }
        public virtual float C { get; set; }
    }
}
