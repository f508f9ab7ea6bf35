/*
 * Maps PaymentGateway after the base setup: Name is required and capped at 100 characters, and
 * each gateway owns many payment types.
 */
using Data.SQL.Entity;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.SQL.Configurations
{
    public class PaymentGatewayConfiguration : EntityTypeConfiguration<PaymentGateway>
    {
        public override void Configure(EntityTypeBuilder<PaymentGateway> builder)
        {
            base.Configure(builder);

            ConfigureEntity(builder);
        }

        public static void ConfigureEntity<T>(EntityTypeBuilder<T> builder) where T: PaymentGateway
        {
            builder.Property(p => p.Name).HasMaxLength(100).IsRequired();

            // These members are named by string, so renaming PaymentConfigs, PaymentGateway or
            // PaymentGatewayId also needs this text updated.
            builder.HasMany("PaymentConfigs")
                .WithOne("PaymentGateway")
                .HasForeignKey("PaymentGatewayId");
        }
    }
}
