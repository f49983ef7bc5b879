using System;
using System.Linq;
using System.Linq.Expressions;
using Survey.Core.Repository;
using Tarantino.Core.Commons.Model;

namespace Survey.Core.Domain
{
    /// <summary>
    /// Reads and writes one table, translating between its LINQ to SQL entity (Survey.Core.T4)
    /// and the domain model. Reads are projections, so the models they give are not tracked;
    /// each write runs in a context of its own.
    /// </summary>
    /// <typeparam name="TModel">The domain model class</typeparam>
    /// <typeparam name="TEntity">The LINQ to SQL entity; its key is a Guid property named Id.</typeparam>
    public abstract class LinqRepository<TModel, TEntity>
        where TModel : PersistentObject
        where TEntity : class, new()
    {
        /// <summary>
        /// Each instance builds its own context from the configured connection string; the second
        /// constructor replaces it with one the caller supplies.
        /// </summary>
        protected SqlDataContext _context;

        protected LinqRepository() : this(new SqlDataContext())
        {
        }

        protected LinqRepository(SqlDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Returns the context this instance reads through.
        /// </summary>
        public SqlDataContext GetDataContext()
        {
            return _context;
        }

        /// <summary>
        /// Turns a query of entities into one of models; it stays an IQueryable, so filters and
        /// ordering added by callers are translated to SQL.
        /// </summary>
        protected abstract IQueryable<TModel> Project(IQueryable<TEntity> entities);

        /// <summary>
        /// Copies every field except Id, so an existing row keeps its key and a new one gets a
        /// database-generated key.
        /// </summary>
        protected abstract void Sync(TEntity entity, TModel model);

        public IQueryable<TModel> GetIQueryableCollection()
        {
            return Project(_context.GetTable<TEntity>());
        }

        /// <summary>
        /// Returns null when no row has this id.
        /// </summary>
        public TModel GetById(Guid id)
        {
            return Project(_context.GetTable<TEntity>().Where(IdIs(id))).FirstOrDefault();
        }

        public TModel[] GetAll()
        {
            return GetIQueryableCollection().ToArray();
        }

        /// <summary>
        /// The key is the id's text; other text finds nothing.
        /// </summary>
        public virtual TModel GetByKey(string key)
        {
            Guid id;
            return Guid.TryParse(key, out id) ? GetById(id) : null;
        }

        /// <summary>
        /// Updates the row of the model's id, or inserts one when there is none; the model then
        /// holds the row's id.
        /// </summary>
        public virtual void Save(TModel model)
        {
            if (model == null)
                return;
            using (var context = new SqlDataContext(CreateConnection()))
            {
                var table = context.GetTable<TEntity>();
                var entity = model.Id == Guid.Empty ? null : table.Where(IdIs(model.Id)).SingleOrDefault();
                var isNew = entity == null;
                if (isNew)
                    entity = new TEntity();
                Sync(entity, model);
                if (isNew)
                    table.InsertOnSubmit(entity);
                context.SubmitChanges();
                // After an insert, AutoSync has copied the generated key back.
                model.Id = (Guid)typeof(TEntity).GetProperty("Id").GetValue(entity, null);
            }
        }

        /// <summary>
        /// A model with no stored row is ignored.
        /// </summary>
        public void Delete(TModel model)
        {
            if (model == null || model.Id == Guid.Empty)
                return;
            using (var context = new SqlDataContext(CreateConnection()))
            {
                var table = context.GetTable<TEntity>();
                var entity = table.Where(IdIs(model.Id)).SingleOrDefault();
                if (entity != null)
                {
                    table.DeleteOnSubmit(entity);
                    context.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// A new, unopened connection like the one this repository reads through.
        /// </summary>
        protected System.Data.IDbConnection CreateConnection()
        {
            var connection = (System.Data.IDbConnection)Activator.CreateInstance(_context.Connection.GetType());
            connection.ConnectionString = _context.Connection.ConnectionString;
            return connection;
        }

        /// <summary>
        /// entity =&gt; entity.Id == id, built on the entity's own Id property.
        /// </summary>
        protected static Expression<Func<TEntity, bool>> IdIs(Guid id)
        {
            var entity = Expression.Parameter(typeof(TEntity), "entity");
            return Expression.Lambda<Func<TEntity, bool>>(
                Expression.Equal(Expression.Property(entity, "Id"), Expression.Constant(id)), entity);
        }
    }
}
