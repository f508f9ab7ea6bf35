/*
 * Maps PaymentTransaction after the base setup: Currency is required, at most 4 characters and
 * indexed, and each transaction points to one billing session.
 */
using System.Linq.Expressions;
using Data.SQL.Entity;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.SQL.Configurations
{
    public class PaymentTransactionConfiguration : EntityTypeConfiguration<PaymentTransaction>
    {
        public override void Configure(EntityTypeBuilder<PaymentTransaction> builder)
        {
            base.Configure(builder);

            ConfigureEntity(builder);
        }

        public static void ConfigureEntity<T>(EntityTypeBuilder<T> builder) where T: PaymentTransaction
        {
            builder.Property(p => p.Currency).HasMaxLength(4).IsRequired();
            builder.HasIndex(i => i.Currency);

            // WithMany() has no argument, so BillingSession keeps no collection of its
            // transactions; many transactions can share one session through BillingSessionId.
            builder.HasOne(p => p.BillingSession)
                .WithMany()
                .HasForeignKey(f=> f.BillingSessionId);
        }
    }
}
