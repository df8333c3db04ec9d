using System.Threading.Tasks;

namespace MisaDex.Startup
{
    /// <summary>
    /// One step of the start-up sequence run by StartupManager.
    /// </summary>
    internal interface IStartupTask
    {
        Task Execute();
    }
}
