using System;
using Data.SQL.Entity;

namespace LANBERO.Payments.SQL.Entities
{
    /// <summary>
    /// Links one payment method to one gateway; a gateway can hold many of these.
    /// </summary>
    public class PaymentType : ConcurrencyEntityBase
    {
        public PaymentMethod PaymentMethod { get; set; }
        /// <summary>
        /// Holds a PaymentMethodType Id, seeded values 0 to 6, and has no value conversion beyond
        /// int.
        /// </summary>
        public int PaymentMethodId { get; set; }

        /// <summary>
        /// Preferable payment method
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// Active payment method or test mode
        /// </summary>
        public bool IsActive { get; set; }

        public bool IsTest { get; set; }

        /// <summary>
        /// property to access to the payment gateway, to generate URL for payment session
        /// </summary>
        public PaymentGateway PaymentGateway { get; set; }

        /// <summary>
        /// Maps the internal ID to gateway configuration
        /// </summary>
        public Guid PaymentGatewayId { get; set; }
    }
}
