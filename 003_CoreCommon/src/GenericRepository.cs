/*
 * Wraps an Entity Framework DbContext and its DbSet for T, so callers stage adds, updates and
 * removals and then write them together with Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;

namespace Core.Common
{
    public abstract class GenericRepository<T> : IGenericRepository<T> where T : class
    {

        DbContext context; 

        DbSet<T> entitySet;
        public DbContext Context
        {
            get { return context; }
        }

        public GenericRepository(DbContext context)
        {
            this.context = context;
            // The set is fetched once here and reused by every member.
            this.entitySet = context.Set<T>();
        }


        public virtual void Add(T entity)
        {
            entitySet.Add(entity);
        }

        public T GetById(int id)
        {
            return entitySet.Find(id);
        }

        public void Update(int id)
        {
            var _entity = GetById(id);

            // Setting Modified makes SaveChanges write all of the entity's columns, not only
            // changed ones.
            context.Entry(_entity).State = EntityState.Modified;
        }

        public virtual void Delete(int id)
        {
            T entity = GetById(id);
            entitySet.Remove(entity); 
        }

        public virtual IQueryable<T> GetAll()
        {
            IQueryable<T> query = entitySet;
            return query;
        }

        public IQueryable<T> FindBy(Expression<Func<T, bool>> predicate)
        {
            // The query is deferred, so it runs only when enumerated, and only while the context
            // is still undisposed.
            IQueryable<T> query = entitySet.Where(predicate);
            return query;
        }


        public virtual void Save()
        {
            context.SaveChanges();
        }

        /// <summary>
        /// Disposes the context passed into the constructor.
        /// </summary>
        public void Dispose()
        {
            context.Dispose();
        }
    }
}
