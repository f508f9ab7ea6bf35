/*
 * Groups an optional identity, session id and return URL with view and layout names, which default
 * to "StripeComponent" and "_Layout".
 */
namespace LANBERO.Payments.Contexts;
public class PaymentSessionContext
{
    public PaymentIdentityContext? Identity { get; set; }
    public string? SessionId { get; set; }
    public string? ReturnUrl { get; set; }
    public string PaymentViewId { get; set; } = "StripeComponent";
    public string ViewLayout { get; set; } = "_Layout";
}
