namespace MisaDex.LocalData
{
    /// <summary>
    /// One row per risk zone, keyed by Risk, with the apartment coefficient for each flood-zone column.
    /// </summary>
    public class RENDATRA_CfHome_Risk_Apartment
    {
        public virtual int Risk { get; set; }
        public virtual float A { get; set; }
        public virtual float B1 { get; set; }
        public virtual float B2 { get; set; }
        public virtual float C { get; set; }
    }
}
