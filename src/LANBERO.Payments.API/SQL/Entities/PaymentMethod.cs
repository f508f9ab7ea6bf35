/*
 * Lookup row whose Id and Name are copied from a PaymentMethodType constant when seeded.
 */
namespace LANBERO.Payments.SQL.Entities
{
    public class PaymentMethod
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
