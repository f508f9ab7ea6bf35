/*
 * Extends the payment identity context with an amount and a currency.
 */
namespace LANBERO.Payments.Contexts;

public class StripePaymentContext : PaymentIdentityContext
{
  public long Amount { get; set; }
  /// <summary>
  /// Stays "gbp" unless a caller sets another value.
  /// </summary>
  public string Currency { get; set; } = "gbp";
}
