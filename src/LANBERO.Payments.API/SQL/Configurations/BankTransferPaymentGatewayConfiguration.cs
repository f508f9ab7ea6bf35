/*
 * Maps the bank-transfer gateway entity for Entity Framework Core. It adds no columns of its own
 * and only applies the shared payment-gateway mapping to the same builder.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.SQL.Configurations;


public class BankTransferPaymentGatewayConfiguration : IEntityTypeConfiguration<BankTransferPaymentGateway>
{
    public void Configure(EntityTypeBuilder<BankTransferPaymentGateway> builder)
    {
        ConfigureEntity(builder);
    }
    public static void ConfigureEntity<T>(EntityTypeBuilder<T> builder) where T : BankTransferPaymentGateway
    {
        PaymentGatewayConfiguration.ConfigureEntity<T>(builder);
    }
}
