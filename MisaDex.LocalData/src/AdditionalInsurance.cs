namespace MisaDex.LocalData
{
    /// <summary>
    /// One row per household rider; Id 1 to 13 names the rider's sum in the home state.
    /// </summary>
    public class AdditionalInsurance
    {
        public virtual int Id { get; set; }
        public virtual string Description { get; set; }
    }
}
