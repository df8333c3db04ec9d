namespace MisaDex.LocalData
{
    /// <summary>
    /// One offered sum insured of the overvoltage rider.
    /// </summary>
    public class AdditionalInsurance_El_Index
    {
        public virtual int Id { get; set; }
        public virtual decimal Premium { get; set; }
    }
}
