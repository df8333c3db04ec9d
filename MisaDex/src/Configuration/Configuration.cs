/*
 * Implements IConfigurationService with no members; the empty constructor holds no state.
 */
using MisaDex.Infrastructure.Services;

namespace MisaDex.Configuration
{
    public class Configuration : IConfigurationService
    {
        public Configuration()
        {
        }
    }
}
