using LANBERO.Payments.Contexts;

namespace LANBERO.Payments.Providers.Services.Interfaces
{
    /// <summary>
    /// Payment Session Service Interface.
    /// </summary>
    public interface IPaymentSessionService
    {
        /// <summary>
        /// Gets the session details.
        /// </summary>
        /// <param name="sessionId">The session identifier.</param>
        /// <returns>
        /// Returns a session details.
        /// </returns>
        Task<PaymentIdentityContext> GetSessionDetails(string sessionId);

        /// <summary>
        /// Completes the payment.
        /// </summary>
        /// <param name="sessionId">The session identifier.</param>
        /// <returns>
        /// represents payment service result.
        /// </returns>
        Task CompletePayment(string sessionId);
    }
}
