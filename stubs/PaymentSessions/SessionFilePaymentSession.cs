// Stand-in for the application that owns payment sessions (not in this repository), UI side: the
// session's return and complete addresses come from the sessions file.
using LANBERO.Payments.Contexts;
using LANBERO.Payments.UI.Providers.Services.Interface;

namespace PaymentSessionOwner;

public class SessionFilePaymentSession : IPaymentSession
{
    private readonly string sessionsFile;

    public SessionFilePaymentSession(IConfiguration configuration, IWebHostEnvironment environment)
    {
        sessionsFile = Path.Combine(environment.ContentRootPath, configuration["PaymentSessionsFile"]);
    }

    public async Task<PaymentSessionContext> GetSession(string sessionId)
    {
        var session = await SessionFileEntry.ReadAsync(sessionsFile, sessionId);
        return new PaymentSessionContext { SessionId = sessionId, ReturnUrl = session.ReturnUrl };
    }

    public async Task<PaymentCompleteContext> GetCompleteUrl(string sessionId)
    {
        var session = await SessionFileEntry.ReadAsync(sessionsFile, sessionId);
        return new PaymentCompleteContext { SessionId = sessionId, CompleteUrl = session.CompleteUrl };
    }
}
