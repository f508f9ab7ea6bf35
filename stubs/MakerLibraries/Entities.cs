// Stand-in for the maker's Data.SQL.Entity library (not served by any registry): only the members
// this project calls.
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Data.SQL.Entity
{
    /// <summary>
    /// Entity with a Guid key and a Version that changes on every save (see EntityDatabaseContext),
    /// so a JSON Patch Test on Version refuses a stale edit.
    /// </summary>
    public abstract class ConcurrencyEntityBase
    {
        public Guid Id { get; set; }
        public long Version { get; set; }
    }

    /// <summary>
    /// Maps the key and makes Version a concurrency token.
    /// </summary>
    public abstract class EntityTypeConfiguration<T> : IEntityTypeConfiguration<T> where T : ConcurrencyEntityBase
    {
        public virtual void Configure(EntityTypeBuilder<T> builder)
        {
            builder.HasKey(k => k.Id);
            builder.Property(p => p.Version).IsConcurrencyToken();
        }
    }
}
