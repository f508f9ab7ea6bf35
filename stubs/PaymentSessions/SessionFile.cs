// Stand-in for the application that owns payment sessions (not in this repository): the sessions
// it would hand to this module, read from one settings file (sessions.json beside this file).
using System.Text.Json;

namespace PaymentSessionOwner;

/// <summary>
/// One payment session as the owning application describes it; Amount is in minor units.
/// </summary>
internal class SessionFileEntry
{
    public string Name { get; set; }
    public string Email { get; set; }
    public string CustomerId { get; set; }
    public long Amount { get; set; }
    public string Currency { get; set; }
    public string ReturnUrl { get; set; }
    public string CompleteUrl { get; set; }

    /// <summary>
    /// Reads the session of the given id from the file, anew on every call; an unknown id throws.
    /// </summary>
    public static async Task<SessionFileEntry> ReadAsync(string sessionsFile, string sessionId)
    {
        await using var stream = File.OpenRead(sessionsFile);
        var sessions = await JsonSerializer.DeserializeAsync<Dictionary<string, SessionFileEntry>>(stream);
        return sessions[sessionId];
    }
}
