/*
 * Maps PaymentCustomer using only the base entity setup; ConfigureEntity is empty, so it adds no
 * rules, but it offers the same reusable generic hook as the other configurations.
 */
using Data.SQL.Entity;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.SQL.Configurations
{
    public class PaymentCustomerConfiguration : EntityTypeConfiguration<PaymentCustomer>
    {
        public override void Configure(EntityTypeBuilder<PaymentCustomer> builder)
        {
            base.Configure(builder);

            ConfigureEntity(builder);
        }

        public static void ConfigureEntity<T>(EntityTypeBuilder<T> builder) where T: PaymentCustomer
        {
            
        }
    }
}
