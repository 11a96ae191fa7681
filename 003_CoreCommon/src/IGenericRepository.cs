/*
 * Declares integer-key lookup, staged add, update and delete, an explicit Save, and composable
 * queries returned as IQueryable.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Core.Common
{
    public interface IGenericRepository<T> : IDisposable
    {

        void Add(T entity);
        T GetById(int id);
        void Update(int id);
        void Delete(int id);
        void Save();
        IQueryable<T> GetAll();
        IQueryable<T> FindBy(Expression<Func<T, bool>> predicate);
        
    }
}
