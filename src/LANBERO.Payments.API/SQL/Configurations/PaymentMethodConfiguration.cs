/*
 * Maps PaymentMethod as a lookup table seeded from the PaymentMethodType constants, keeping their
 * Ids and requiring unique names.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using LANBERO.Payments.SQL.Entities;
using LANBERO.Payments.SQL.Types;

namespace LANBERO.Payments.SQL.Configurations
{
    public class PaymentMethodConfiguration : IEntityTypeConfiguration<PaymentMethod>
    {
        public void Configure(EntityTypeBuilder<PaymentMethod> builder)
        {
            builder.HasKey(k => k.Id);
            builder.Property(p => p.Id).ValueGeneratedNever();
            builder.Property(p => p.Name).HasMaxLength(100);
            builder.HasIndex(i => i.Name).IsUnique();
            // Each public static PaymentMethodType field becomes one seed row, for example Id 3
            // named DEBIT CARD, which is why Ids are never generated.
            builder.HasData(PaymentMethodType.GetAll<PaymentMethodType>().Select(e=> new PaymentMethod {Id = e.Id, Name = e.Name}));
        }
    }
}
