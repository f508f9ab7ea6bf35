/*
 * Extends the payment gateway with a client script URL. It maps the gateway by running the base
 * gateway configuration and then requiring that URL, capped at 400 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using LANBERO.Payments.SQL.Types;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.SQL.Entities
{
    public class StripePaymentGateway : PaymentGateway
    {
        public string ClientScriptUrl { get; set; }
    }
}

namespace LANBERO.Payments.SQL.Configurations
{
    public class StripePaymentGatewayConfiguration : IEntityTypeConfiguration<StripePaymentGateway>
    {
        public void Configure(EntityTypeBuilder<StripePaymentGateway> builder)
        {
            ConfigureEntity(builder);
        }

        /// <summary>
        /// Accepts any StripePaymentGateway subtype, so derived gateways can chain this mapping the
        /// same way it chains PaymentGatewayConfiguration.
        /// </summary>
        public static void ConfigureEntity<T>(EntityTypeBuilder<T> builder) where T : StripePaymentGateway
        {
            PaymentGatewayConfiguration.ConfigureEntity<T>(builder);

            builder.Property(p => p.ClientScriptUrl).HasMaxLength(400).IsRequired();
        }
    }
}
