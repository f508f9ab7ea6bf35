/*
 * Maps the bank-transfer payment type for Entity Framework Core. The shared payment-type mapping
 * runs first, then four bank-detail columns are each made required, given a length cap and indexed
 * separately.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.SQL.Configurations;

public class BankTransferPaymentTypeConfiguration : IEntityTypeConfiguration<BankTransferPaymentType>
{
    public void Configure(EntityTypeBuilder<BankTransferPaymentType> builder)
    {
        ConfigureEntity(builder);
    }
    public static void ConfigureEntity<T>(EntityTypeBuilder<T> builder) where T : BankTransferPaymentType
    {
        // The base mapping runs first so that the bank columns add to the inherited configuration
        // on the same builder.
        PaymentTypeConfiguration.ConfigureEntity<T>(builder);
        builder.Property(p => p.IBAN).HasMaxLength(150).IsRequired();
        builder.HasIndex(i => i.IBAN);
        builder.Property(p => p.BankName).HasMaxLength(250).IsRequired();
        builder.HasIndex(i => i.BankName);
        builder.Property(p => p.AccountNumber).HasMaxLength(150).IsRequired();
        builder.HasIndex(i => i.AccountNumber);
        // This is the shortest cap of the four columns, at 20 characters.
        builder.Property(p => p.SortCode  ).HasMaxLength(20).IsRequired();
        builder.HasIndex(i => i.SortCode);

    }
}
