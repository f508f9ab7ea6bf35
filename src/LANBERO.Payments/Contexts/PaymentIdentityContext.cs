/*
 * Abstract base with an optional name and email, plus session and id strings that start empty
 * rather than null.
 */
using System.ComponentModel.DataAnnotations;

namespace LANBERO.Payments.Contexts;
public abstract class PaymentIdentityContext
{
    public string? Name { get; set; }
    public string? Email { get; set; }
    public string SessionId { get; set; } = string.Empty;
    public string Id {  get; set; } = string.Empty;
}
