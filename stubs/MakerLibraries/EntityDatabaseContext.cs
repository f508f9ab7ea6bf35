// Stand-in for the maker's DataContext.EF.Library (not served by any registry): only the members
// this project calls.
using System.Reflection;
using Data.SQL.Entity;
using DataContext.EF.Library.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace DataContext.EF.Library
{
    /// <summary>
    /// EF Core context whose model is every entity configuration of the given assembly.
    /// </summary>
    public class EntityDatabaseContext : DbContext
    {
        private readonly Assembly configurationAssembly;

        public EntityDatabaseContext(DbContextOptions<EntityDatabaseContext> options, Assembly configurationAssembly) : base(options)
        {
            this.configurationAssembly = configurationAssembly ?? throw new ArgumentNullException(nameof(configurationAssembly));
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.ApplyConfigurationsFromAssembly(configurationAssembly);
        }

        /// <summary>
        /// Gives every added or changed entity a new Version before it is written.
        /// </summary>
        public override Task<int> SaveChangesAsync(bool acceptAllChangesOnSuccess, CancellationToken cancellationToken = default)
        {
            foreach (var entry in ChangeTracker.Entries<ConcurrencyEntityBase>()
                .Where(e => e.State == EntityState.Added || e.State == EntityState.Modified))
            {
                entry.Entity.Version++;
            }
            return base.SaveChangesAsync(acceptAllChangesOnSuccess, cancellationToken);
        }
    }

    /// <summary>
    /// Hands the scope's context to the services built on it.
    /// </summary>
    public class UnitOfWork<TContext> : IUnitOfWork<TContext> where TContext : DbContext
    {
        public UnitOfWork(TContext context)
        {
            Context = context ?? throw new ArgumentNullException(nameof(context));
        }

        public TContext Context { get; }
    }
}

namespace DataContext.EF.Library.Interfaces
{
    public interface IUnitOfWork<TContext> where TContext : DbContext
    {
        TContext Context { get; }
    }
}
