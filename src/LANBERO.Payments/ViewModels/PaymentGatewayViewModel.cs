/*
 * Pairs an optional gateway name with a Guid id, which defaults to Guid.Empty.
 */
using System.ComponentModel.DataAnnotations;
using LANBERO.Payments.Contexts;

namespace LANBERO.Payments.ViewModels;
public class PaymentGatewayViewModel
{
    public string? GatewayName { get; set; }
    public Guid Id { get; set; }
}
