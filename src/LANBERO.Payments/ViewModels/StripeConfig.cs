/*
 * Adds gateway keys, a webhook address and secret, a test-mode flag and a numeric version to the
 * shared gateway configuration view model.
 */
using LANBERO.Payments.ViewModels;

namespace LANBERO.Payments.ViewModels
{
    public class StripeConfig : PaymentGatewayConfigViewModel
    {
        public string SecretKey { get; set; }
        public string PublicKey { get; set; }
        public string WebHookUrl { get; set; }
        public string WebHookSecret { get; set; }
        public bool IsTest { get; set; }
        public long Version { get; set; }
    }
}
