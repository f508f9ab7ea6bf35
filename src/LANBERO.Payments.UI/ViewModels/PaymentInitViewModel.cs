/*
 * Data passed to the Stripe payment view. StripeComponent fills every property except NewCard,
 * which stays false.
 */
namespace LANBERO.Payments.UI.ViewModels
{
    public class PaymentInitViewModel
    {
        public string? ClientSecret { get; set; }
        public string? PublishableKey { get; set; }
        public string? ReturnUrl { get; set; }
        public bool NewCard { get; set; }
        public bool RedirectToComplete { get; set; }
        public string? PaymentIntentId { get;set; }
        public string? Status { get; set; }
    }
}
