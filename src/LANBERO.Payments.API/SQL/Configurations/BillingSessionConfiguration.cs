/*
 * Maps BillingSession for Entity Framework Core: Configure runs the base entity setup first, then
 * ConfigureEntity adds the session rules. ConfigureEntity is public and generic, so types derived
 * from BillingSession can reuse it.
 */
using Data.SQL.Entity;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.SQL.Configurations
{
    public class BillingSessionConfiguration : EntityTypeConfiguration<BillingSession>
    {
        public override void Configure(EntityTypeBuilder<BillingSession> builder)
        {
            base.Configure(builder);

            ConfigureEntity(builder);
        }

        public static void ConfigureEntity<T>(EntityTypeBuilder<T> builder) where T : BillingSession
        {
            builder.Property(p => p.SessionId).HasMaxLength(100).IsRequired();
            builder.HasOne(p => p.PaymentType);
            builder.Property(p => p.PaymentTypeId).IsRequired();
        }
    }
}
