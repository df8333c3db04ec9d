namespace MisaDex.LocalData
{
    /// <summary>
    /// Building value table for houses.
    /// </summary>
    public class BuildingCalculator_House
    {
        public virtual int Id { get; set; }
    }
}
