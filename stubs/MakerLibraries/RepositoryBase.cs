// Stand-in for the maker's Data.SQL.Service library (not served by any registry): only the members
// this project calls.
using System.Linq.Expressions;
using Data.SQL.Client.Operations;
using Data.SQL.Entity;
using DataContext.EF.Library;
using DataContext.EF.Library.Interfaces;
using Microsoft.AspNetCore.JsonPatch;
using Microsoft.AspNetCore.JsonPatch.Exceptions;
using Microsoft.EntityFrameworkCore;
using ServiceUtility.Models;

namespace Data.SQL.Service
{
    /// <summary>
    /// Reads, creates and patches one entity type. Reads are not tracked and every write saves at
    /// once, so each call stands alone.
    /// </summary>
    public class RepositoryBase<T> where T : ConcurrencyEntityBase
    {
        private readonly EntityDatabaseContext context;

        public RepositoryBase(IUnitOfWork<EntityDatabaseContext> unitOfWork)
        {
            context = unitOfWork?.Context ?? throw new ArgumentNullException(nameof(unitOfWork));
        }

        /// <summary>
        /// The first entity that matches, with the includes asked for; Succeeded when one is found.
        /// </summary>
        public async Task<ServiceResult<T>> GetAsync(Expression<Func<T, bool>> predicate, Func<IQueryable<T>, IQueryable<T>> include = null)
        {
            IQueryable<T> query = context.Set<T>().AsNoTracking();
            if (include != null)
            {
                query = include(query);
            }
            var data = await query.FirstOrDefaultAsync(predicate);
            return new ServiceResult<T> { Data = data, Succeeded = data != null };
        }

        /// <summary>
        /// One page of the entities that pass the operation's filter.
        /// </summary>
        public async Task<ServiceResult<IEnumerable<T>>> GetAsync(FetchPagedOperation<T> operation)
        {
            IQueryable<T> query = context.Set<T>().AsNoTracking();
            if (operation.Parameter?.Filter != null)
            {
                query = query.Where(operation.Parameter.Filter);
            }
            var data = await query.Skip((operation.Page - 1) * operation.PageSize).Take(operation.PageSize).ToListAsync();
            return new ServiceResult<IEnumerable<T>> { Data = data, Succeeded = true };
        }

        /// <summary>
        /// Inserts the entity; its new Id is set on it and returned.
        /// </summary>
        public async Task<ServiceResult<Guid>> CreateAsync(T entity)
        {
            try
            {
                context.Add(entity);
                await context.SaveChangesAsync();
                return new ServiceResult<Guid> { Data = entity.Id, Succeeded = true };
            }
            catch (DbUpdateException)
            {
                return new ServiceResult<Guid>();
            }
            finally
            {
                context.ChangeTracker.Clear();
            }
        }

        /// <summary>
        /// Applies the patch to the entity and saves it. A failed operation (such as a Test on a
        /// stale Version) or a concurrent save saves nothing and answers Succeeded = false.
        /// </summary>
        public async Task<ServiceResult<bool>> PatchAsync(T entity, JsonPatchDocument<T> patch)
        {
            try
            {
                patch.ApplyTo(entity);
                context.Update(entity);
                await context.SaveChangesAsync();
                return new ServiceResult<bool> { Data = true, Succeeded = true };
            }
            catch (Exception e) when (e is JsonPatchException || e is DbUpdateException)
            {
                return new ServiceResult<bool>();
            }
            finally
            {
                context.ChangeTracker.Clear();
            }
        }
    }

    /// <summary>
    /// Base of the project's services over one entity type.
    /// </summary>
    public abstract class ServiceComponent<T> : RepositoryBase<T> where T : ConcurrencyEntityBase
    {
        protected ServiceComponent(IUnitOfWork<EntityDatabaseContext> unitOfWork) : base(unitOfWork) { }
    }
}
