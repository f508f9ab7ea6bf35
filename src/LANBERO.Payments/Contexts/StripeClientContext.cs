/*
 * Holds a payment's client secret, key, and payment intent id and status.
 */
namespace LANBERO.Payments.Contexts;

public class StripeClientContext
{
  public string ClientSecret { get; set; }
  public string ClientKey { get; set; }
  public string PaymentIntentId { get; set; }
  public string PaymentIntentStatus { get; set; }
}
