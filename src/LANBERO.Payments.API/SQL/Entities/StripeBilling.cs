/*
 * Defines a billing session that adds a Stripe customer id and a client secret. It maps that
 * session for Entity Framework Core by applying the base billing-session mapping first and then
 * constraining the two extra columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.SQL.Entities
{
    public class StripeBilling : BillingSession
    {
        public string StripeCustomerId { get; set; }
        public string ClientSecret { get; set; }
    }
}

namespace LANBERO.Payments.SQL.Configurations
{
    public class StripeBillingConfiguration : IEntityTypeConfiguration<StripeBilling>
    {
        public void Configure(EntityTypeBuilder<StripeBilling> builder)
        {
            ConfigureEntity(builder);
        }

        /// <summary>
        /// Generic so that any subtype of StripeBilling can reuse this mapping from its own
        /// configuration, while Configure passes the concrete type.
        /// </summary>
        public static void ConfigureEntity<T>(EntityTypeBuilder<T> builder) where T : StripeBilling
        {
            BillingSessionConfiguration.ConfigureEntity<T>(builder);

            // The client secret is required and allows up to 350 characters; the customer is set
            // only for recurring payments.
            builder.Property(p => p.StripeCustomerId).HasMaxLength(250).IsRequired(false);
            builder.Property(p => p.ClientSecret).HasMaxLength(350).IsRequired();
            // The index is non-unique, so several sessions may hold the same customer id or none.
            builder.HasIndex(i => i.StripeCustomerId);
        }
    }
}
