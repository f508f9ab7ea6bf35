/*
 * Relative API paths and the named client key used by the Stripe component and page models.
 */
namespace LANBERO.Payments.UI.Providers.Constants
{
    public class APIService
    {
        public const string STRIPE_API_URL = "api/stripe";
        public const string STRIPECONFIG_API_URL = "api/stripeconfig";
        public const string API_CLIENT_NAME = "PortalApi";
    }
}
