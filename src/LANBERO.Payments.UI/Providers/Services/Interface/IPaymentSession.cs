using LANBERO.Payments.Contexts;

namespace LANBERO.Payments.UI.Providers.Services.Interface
{
    /// <summary>
    /// The payment sessions of the application that asks for payments, as the UI needs them.
    /// </summary>
    public interface IPaymentSession
    {
        /// <summary>
        /// Gets the session: where the payer returns to, and the component and layout of its
        /// payment page.
        /// </summary>
        Task<PaymentSessionContext> GetSession(string sessionId);

        /// <summary>
        /// Gets the address the payer is sent to once the payment is reported.
        /// </summary>
        Task<PaymentCompleteContext> GetCompleteUrl(string sessionId);
    }
}
