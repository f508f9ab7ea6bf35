using System;
using Data.SQL.Entity;

namespace LANBERO.Payments.SQL.Entities
{
    /// <summary>
    /// Online gateway session tied to one configured payment type, which the configuration makes
    /// required.
    /// </summary>
    public class BillingSession : ConcurrencyEntityBase
    {
        /// <summary>
        /// GUID from Online Payment gateway for session keeping
        /// </summary>
        public string SessionId { get; set; }

        /// <summary>
        /// Link to payment gateway configuration
        /// </summary>
        public PaymentType PaymentType { get; set; }

        /// <summary>
        /// Link to payment gateway configuration
        /// </summary>
        public Guid? PaymentTypeId { get; set; }

        /// <summary>
        /// Boolean to mention if the transaction is formalised
        /// </summary>
        public bool SessionClossed { get; set; }
    }
}
