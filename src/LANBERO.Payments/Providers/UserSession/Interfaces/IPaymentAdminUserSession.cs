using System.Security.Claims;

namespace LANBERO.Payments.Providers.UserSession.Interfaces
{
    /// <summary>
    /// Takes no arguments, so each implementation must resolve the current user by itself.
    /// </summary>
    public interface IPaymentAdminUserSession
    {
        /// <summary>
        /// Can the user manage payments
        /// </summary>
        bool CanManagePayment();
    }
}
