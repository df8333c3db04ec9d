// Stand-in for Telerik OpenAccess (Telerik.OpenAccess): the unit-of-work contract a context serves.
using System.Linq;

namespace Telerik.OpenAccess
{
    public interface IUnitOfWork
    {
        void Add(object entity);
        void Delete(object entity);
        void SaveChanges();
        void ClearChanges();
        IQueryable<T> GetAll<T>();
        T GetObjectByKey<T>(ObjectKey key);
    }
}
