namespace MisaDex.Vault
{
    public partial class Contract
    {
    }
}
