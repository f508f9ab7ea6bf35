using LANBERO.Domain.Service.Providers.Mappers.Interfaces;
using LANBERO.Payments.SQL.Entities;
using LANBERO.Payments.ViewModels;

namespace LANBERO.Payments.Providers.Mappers.Interfaces
{
    /// <summary>
    /// Payment gateway view model mapper
    /// </summary>
    /// <seealso cref="IViewModelMapper&lt;PaymentGatewayViewModel, PaymentGateway&gt;" />
    public interface IPaymentGatewayViewModelMapper : IViewModelMapper<PaymentGatewayViewModel, PaymentGateway>
    {
    }
}
