/*
 * Holds Stripe keys and webhook settings for a payment type whose method defaults to credit card.
 * It maps them by applying the base payment-type mapping and then requiring the key columns and
 * indexing two of them.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using LANBERO.Payments.SQL.Types;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.SQL.Entities
{
    public class StripePaymentType : PaymentType
    {
        public StripePaymentType()
        {
            // Each instance built through this constructor starts with the credit-card method id,
            // and a caller can still overwrite it afterwards.
            this.PaymentMethodId = PaymentMethodType.CREDITCARD.Id;
        }

        public string SecretKey { get; set; }
        public string PublicKey { get; set; }
        public string APIKey { get; set; }
        /// <summary>
        /// WebHookSecret and WebHookUrl get no length or required settings in this class, unlike
        /// the three key properties.
        /// </summary>
        public string WebHookSecret { get; set; }
        public string WebHookUrl { get; set; }
    }
}

namespace LANBERO.Payments.SQL.Configurations
{
    public class StripePaymentTypeConfiguration : IEntityTypeConfiguration<StripePaymentType>
    {
        public void Configure(EntityTypeBuilder<StripePaymentType> builder)
        {
            ConfigureEntity(builder);
        }

        public static void ConfigureEntity<T>(EntityTypeBuilder<T> builder) where T : StripePaymentType
        {
            PaymentTypeConfiguration.ConfigureEntity<T>(builder);

            // SecretKey and PublicKey each get a non-unique index, while APIKey below is required
            // but not indexed.
            builder.Property(p => p.SecretKey).HasMaxLength(250).IsRequired();
            builder.HasIndex(i => i.SecretKey);


            builder.Property(p => p.PublicKey).HasMaxLength(250).IsRequired();
            builder.HasIndex(i => i.PublicKey);
                        
            builder.Property(p => p.APIKey).HasMaxLength(250).IsRequired();
        }
    }
}
