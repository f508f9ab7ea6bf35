/*
 * Carries only an optional session id, which stays null until set.
 */
using System.ComponentModel.DataAnnotations;
using LANBERO.Payments.Contexts;

namespace LANBERO.Payments.ViewModels;
public class PaymentSessionViewModel
{
    public string? SessionId { get; set; }
}
