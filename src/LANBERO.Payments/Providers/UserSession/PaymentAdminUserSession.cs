/*
 * Answers whether the current request's user holds the "PaymentAdmin" role. It reads the principal
 * through the injected accessor on each call, so the answer follows whichever request is active.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Http;
using LANBERO.Payments.Providers.UserSession.Interfaces;

namespace LANBERO.Payments.Providers.UserSession;

public class PaymentAdminUserSession : IPaymentAdminUserSession
{
    /// <summary>
    /// The role of the signed-in users who may manage payments.
    /// </summary>
    public const string PaymentAdminRole = "PaymentAdmin";

    private readonly IHttpContextAccessor httpContextAccessor;

    public PaymentAdminUserSession(IHttpContextAccessor httpContextAccessor)
    {
        this.httpContextAccessor = httpContextAccessor ?? throw new ArgumentNullException(nameof(httpContextAccessor));
    }

    public bool CanManagePayment()
    {
        ClaimsPrincipal user = httpContextAccessor.HttpContext?.User;
        // Yields false when there is no HttpContext or no user, because a null result from the
        // null-conditional chain does not equal true.
        return user?.IsInRole(PaymentAdminRole) == true;
    }
}
