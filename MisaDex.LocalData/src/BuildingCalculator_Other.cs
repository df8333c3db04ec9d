namespace MisaDex.LocalData
{
    /// <summary>
    /// Building value table for other buildings.
    /// </summary>
    public class BuildingCalculator_Other
    {
        public virtual int Id { get; set; }
    }
}
