namespace MisaDex.LocalData
{
    /// <summary>
    /// Building value table for cottages.
    /// </summary>
    public class BuildingCalculator_Cottage
    {
        public virtual int Id { get; set; }
    }
}
