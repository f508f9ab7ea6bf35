/*
 * Records a payment transaction together with its Stripe payment intent id and a status string. It
 * maps the transaction by applying the base transaction mapping and then requiring both columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.SQL.Entities
{
    public class StripeTransaction : PaymentTransaction
    {
        /// <summary>
        /// Id created initially for the transaction.
        /// </summary>
        public string PaymentIntentId { get; set; }
        /// <summary>
        /// Status is kept as free text of up to 50 characters, so the column accepts any status
        /// value that fits.
        /// </summary>
        public string Status { get; set; }
    }
}

namespace LANBERO.Payments.SQL.Configurations
{
    public class StripeTransactionConfiguration : IEntityTypeConfiguration<StripeTransaction>
    {
        public void Configure(EntityTypeBuilder<StripeTransaction> builder)
        {
            ConfigureEntity(builder);
        }

        public static void ConfigureEntity<T>(EntityTypeBuilder<T> builder) where T : StripeTransaction
        {
            PaymentTransactionConfiguration.ConfigureEntity<T>(builder);


            builder.Property(p => p.PaymentIntentId).HasMaxLength(300).IsRequired();
            // A non-unique index supports lookup by intent id, so the database itself does not
            // reject duplicates.
            builder.HasIndex(i => i.PaymentIntentId);

            builder.Property(p => p.Status).HasMaxLength(50).IsRequired();
        }
    }
}
