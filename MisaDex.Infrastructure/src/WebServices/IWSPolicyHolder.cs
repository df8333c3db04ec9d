/*
 * Looks up policy holder data by a personal id string.
 */
namespace MisaDex.Infrastructure.WebServices
{
    public interface IWSPolicyHolder
    {
        PolicyHolderData GetPolicyHolder(string personalId);
    }
}
