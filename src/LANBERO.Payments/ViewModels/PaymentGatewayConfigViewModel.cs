using System.ComponentModel.DataAnnotations;
using LANBERO.Payments.Contexts;

namespace LANBERO.Payments.ViewModels;
public class PaymentGatewayConfigViewModel
{
    //The name of the view for the component
    public string? ViewName { get; set; }
    /// <summary>
    /// Uses the same "_Layout" default as PaymentSessionContext and PaymentViewModel.
    /// </summary>
    public string ViewLayout { get; set; } = "_Layout";
}
