// Stand-in for the application that owns payment sessions (not in this repository), API side:
// session details come from the sessions file, and each completed payment is recorded in memory
// and written to the console.
using System.Collections.Concurrent;
using LANBERO.Payments.Contexts;
using LANBERO.Payments.Providers.Services.Interfaces;

namespace PaymentSessionOwner;

public class SessionFilePaymentSessionService : IPaymentSessionService
{
    private readonly string sessionsFile;

    public SessionFilePaymentSessionService(IConfiguration configuration, IWebHostEnvironment environment)
    {
        sessionsFile = Path.Combine(environment.ContentRootPath, configuration["PaymentSessionsFile"]);
    }

    /// <summary>
    /// The sessions whose payment was completed, in order.
    /// </summary>
    public ConcurrentQueue<string> CompletedSessions { get; } = new();

    public async Task<PaymentIdentityContext> GetSessionDetails(string sessionId)
    {
        var session = await SessionFileEntry.ReadAsync(sessionsFile, sessionId);
        return new StripePaymentContext
        {
            SessionId = sessionId,
            Id = session.CustomerId,
            Name = session.Name,
            Email = session.Email,
            Amount = session.Amount,
            Currency = session.Currency
        };
    }

    public Task CompletePayment(string sessionId)
    {
        CompletedSessions.Enqueue(sessionId);
        Console.WriteLine($"Payment session {sessionId} completed");
        return Task.CompletedTask;
    }
}
