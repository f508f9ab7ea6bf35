/*
 * Shared string constants: a relative gateway API path and a client name.
 */
namespace LANBERO.Payments.Constants;

public class PaymentAPIConstants
{
    public const string GATEWAY_API_URL = "api/paymentgateway";
    public const string PORTAL_API_CLIENT_NAME = "PortalApi";
}
