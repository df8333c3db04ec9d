namespace MisaDex.Infrastructure.Constants.ContractualData
{
    /// <summary>
    /// Where the data of the insured person or the beneficiary come from.
    /// </summary>
    public enum DataState
    {
        NEW_DATA = 0,
        Changed = 1,
        OtherPerson = 2,
        PolicyHolderIsTheInsuredPerson = 3,
        PolicyHolderIsTheBeneficiary = 4,
        InsuredPersonIsTheBeneficiary = 5
    }
}
