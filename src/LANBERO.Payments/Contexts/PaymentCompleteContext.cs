/*
 * Holds an optional session id and a completion URL that defaults to "/".
 */
using LANBERO.Payments.Contexts;

namespace LANBERO.Payments.Contexts;
public class PaymentCompleteContext
{
    public string? SessionId { get; set; }
    public string CompleteUrl { get; set; } = "/";
}
