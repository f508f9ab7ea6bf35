using System.Security.Claims;
using LANBERO.Payments.Providers.UserSession.Interfaces;

namespace LANBERO.Payments.Providers.UserSession;

public class PaymentAdminUserSession : IPaymentAdminUserSession
{
    public PaymentAdminUserSession()
    {
    }

    public bool CanManagePayment()
    {
        return true;
    }
}
