/*
 * Maps PaymentType after the base setup, requiring PaymentMethodId and storing it as an int
 * column.
 */
using Data.SQL.Entity;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.SQL.Configurations
{
    public class PaymentTypeConfiguration : EntityTypeConfiguration<PaymentType>
    {
        public override void Configure(EntityTypeBuilder<PaymentType> builder)
        {
            base.Configure(builder);

            ConfigureEntity(builder);
        }

        public static void ConfigureEntity<T>(EntityTypeBuilder<T> builder) where T: PaymentType
        {
            builder.Property(p => p.PaymentMethodId).IsRequired();
            // The stored values are PaymentMethod keys, and those rows are seeded by
            // PaymentMethodConfiguration from the PaymentMethodType constants.
            builder.Property(p => p.PaymentMethodId).HasConversion<int>();
        }
    }
}
