namespace MisaDex.LocalData
{
    /// <summary>
    /// Building value table for apartments.
    /// </summary>
    public class BuildingCalculator_Apartment
    {
        public virtual int Id { get; set; }
    }
}
