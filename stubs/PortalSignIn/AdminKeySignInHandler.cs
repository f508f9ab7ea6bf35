// Stand-in for the sign-in of the application that hosts this module (a sign-in service, not
// rebuilt here), API side: a request carrying "Authorization: Bearer <the PaymentAdminKey setting>"
// is signed in as a payment admin; any other request stays anonymous.
using System.Security.Claims;
using System.Text.Encodings.Web;
using LANBERO.Payments.Providers.UserSession;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Options;

namespace PortalSignIn;

public class AdminKeySignInHandler : AuthenticationHandler<AuthenticationSchemeOptions>
{
    public const string SchemeName = "AdminKey";

    private readonly IConfiguration configuration;

    public AdminKeySignInHandler(IOptionsMonitor<AuthenticationSchemeOptions> options, ILoggerFactory logger, UrlEncoder encoder, IConfiguration configuration)
        : base(options, logger, encoder)
    {
        this.configuration = configuration ?? throw new ArgumentNullException(nameof(configuration));
    }

    protected override Task<AuthenticateResult> HandleAuthenticateAsync()
    {
        var key = configuration["PaymentAdminKey"];
        if (string.IsNullOrEmpty(key) || Request.Headers.Authorization != $"Bearer {key}")
        {
            return Task.FromResult(AuthenticateResult.NoResult());
        }
        var identity = new ClaimsIdentity(new[] { new Claim(ClaimTypes.Name, "payment-admin"), new Claim(ClaimTypes.Role, PaymentAdminUserSession.PaymentAdminRole) }, SchemeName);
        return Task.FromResult(AuthenticateResult.Success(new AuthenticationTicket(new ClaimsPrincipal(identity), SchemeName)));
    }
}
