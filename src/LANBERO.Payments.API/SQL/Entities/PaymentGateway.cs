using System.Collections.Generic;
using Data.SQL.Entity;

namespace LANBERO.Payments.SQL.Entities
{
    /// <summary>
    /// Gateway display name is limited to 100 characters and required in the mapping.
    /// </summary>
    public class PaymentGateway : ConcurrencyEntityBase
    {
        /// <summary>
        /// Stripe, FatraSoft, etc, which display name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Active payment method or test mode
        /// </summary>
        public bool IsActive { get; set; }

        public bool IsProductionReady { get; set; }

        /// <summary>
        /// Mapped to PaymentType rows through their PaymentGatewayId foreign key.
        /// </summary>
        public ICollection<PaymentType> PaymentConfigs { get; set; }
    }
}
