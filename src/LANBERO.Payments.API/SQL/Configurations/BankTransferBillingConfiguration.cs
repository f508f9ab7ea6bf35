/*
 * Maps the bank-transfer billing entity for Entity Framework Core by layering a required, indexed
 * payment reference of up to 250 characters on the shared billing-session mapping.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.SQL.Configurations;


public class BankTransferBillingConfiguration : IEntityTypeConfiguration<BankTransferBilling>
{
    public void Configure(EntityTypeBuilder<BankTransferBilling> builder)
    {
        ConfigureEntity(builder);
    }
    /// <summary>
    /// Generic so that mappings of types derived from BankTransferBilling can call it too.
    /// </summary>
    public static void ConfigureEntity<T>(EntityTypeBuilder<T> builder) where T : BankTransferBilling
    {
        BillingSessionConfiguration.ConfigureEntity<T>(builder);
        builder.Property(p => p.PaymentReference).HasMaxLength(250).IsRequired();
        builder.HasIndex(i => i.PaymentReference);

    }
}
