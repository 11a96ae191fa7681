using System.Data.Entity;

namespace MvpSample.DAL.Contracts
{
    /// <summary>
    /// Core.Common.GenericRepository over a new context of its own, made with no argument.
    /// </summary>
    public abstract class GenericRepository<TContext, TEntity> : Core.Common.GenericRepository<TEntity>
        where TContext : DbContext, new()
        where TEntity : class
    {
        protected GenericRepository()
            : base(new TContext())
        {
        }
    }
}
