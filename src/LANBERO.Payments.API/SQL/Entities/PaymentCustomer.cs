/*
 * Entity that declares no members, so it has only what ConcurrencyEntityBase provides.
 */
using Data.SQL.Entity;

namespace LANBERO.Payments.SQL.Entities
{
    public class PaymentCustomer : ConcurrencyEntityBase
    {
    }
}
