using System;
using Data.SQL.Entity;

namespace LANBERO.Payments.SQL.Entities
{
    /// <summary>
    /// Currency is required, limited to 4 characters and indexed in the mapping.
    /// </summary>
    public class PaymentTransaction : ConcurrencyEntityBase
    {
        /// <summary>
        /// Transaction amount 
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Which to pay which currency euro, USD, etc
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// Props to show billing session 
        /// </summary>
        public BillingSession BillingSession { get; set; }
        /// <summary>
        /// Non-nullable, so every transaction must reference a billing session.
        /// </summary>
        public Guid BillingSessionId { get; set; }
    }
}
