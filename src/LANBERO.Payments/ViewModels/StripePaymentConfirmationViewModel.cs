/*
 * Bundles a session id and status, an optional intent client secret and payment intent, and a
 * sequence of gateway configurations into one view model.
 */
using System.Collections.Generic;

namespace LANBERO.Payments.ViewModels
{
    public class StripePaymentConfirmationViewModel
    {
        public string SessionId { get; set; }
        public string Status { get; set; }
        public string? IntentClientSecret { get; set; }
        public string? PaymentIntent { get; set; }
        public IEnumerable<StripeConfig> Configs { get; set; }
    }
}
