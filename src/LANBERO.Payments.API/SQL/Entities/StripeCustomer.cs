/*
 * Stores a payment customer with a Stripe customer id, a saved payment method id and an
 * off-session flag. It maps the customer by applying the base payment-customer mapping before
 * adding the Stripe columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.SQL.Entities
{
    public class StripeCustomer : PaymentCustomer
    {
        public string StripeCustormerId { get; set; }
        public string StripePaymentMethodId { get; set; }

        /// <summary>
        /// This flag gets no configuration in this class, so it keeps the column defaults for a
        /// non-nullable bool.
        /// </summary>
        public bool AllowsOffSession { get; set; }
    }
}

namespace LANBERO.Payments.SQL.Configurations
{
    public class StripeCustomerConfiguration : IEntityTypeConfiguration<StripeCustomer>
    {
        public void Configure(EntityTypeBuilder<StripeCustomer> builder)
        {
            ConfigureEntity(builder);
        }

        public static void ConfigureEntity<T>(EntityTypeBuilder<T> builder) where T : StripeCustomer
        {
            PaymentCustomerConfiguration.ConfigureEntity<T>(builder);


            // StripeCustormerId is required and indexed non-uniquely, so the same id can appear on
            // more than one row.
            builder.Property(p => p.StripeCustormerId).HasMaxLength(250).IsRequired();
            builder.HasIndex(i => i.StripeCustormerId);
            
            
            // There is no IsRequired call here, so this string keeps the default nullability for a
            // string property.
            builder.Property(p => p.StripePaymentMethodId).HasMaxLength(250);
        }
    }
}
