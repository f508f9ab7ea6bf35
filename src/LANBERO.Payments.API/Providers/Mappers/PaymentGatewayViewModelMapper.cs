using LANBERO.Domain.Service.Providers.Mappers.Interfaces;
using LANBERO.Payments.Providers.Mappers.Interfaces;
using LANBERO.Payments.SQL.Entities;
using LANBERO.Payments.ViewModels;

namespace LANBERO.Payments.Providers.Mappers
{
    /// <summary>
    /// Payment gateway view model mapper
    /// </summary>
    /// <seealso cref="LANBERO.Payments.Providers.Mappers.Interfaces.IPaymentGatewayViewModelMapper" />
    /// <seealso cref="IViewModelMapper&lt;LANBERO.Payments.ViewModels.PaymentGatewayViewModel, LANBERO.Payments.SQL.Entities.PaymentGateway&gt;" />
    /// <seealso cref="IViewModelMapper&lt;PaymentGatewayViewModel, PaymentGateway&gt;" />
    public class PaymentGatewayViewModelMapper : IPaymentGatewayViewModelMapper
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentGatewayViewModelMapper"/> class.
        /// </summary>
        public PaymentGatewayViewModelMapper()
        {
        }

        /// <summary>
        /// Maps the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="view">The view.</param>
        /// <returns>
        /// Returns view instance.
        /// </returns>
        public PaymentGatewayViewModel Map(PaymentGateway model, PaymentGatewayViewModel view)
        {
            // Fills the given view when one is passed, so a caller can reuse an instance; with
            // null a new view is created. Only the name and id are copied, other view fields are
            // left as they were.
            view = view ?? new PaymentGatewayViewModel();
            view.GatewayName = model.Name;
            view.Id = model.Id;
            return view;
        }

        /// <summary>
        /// Maps a specific model to a target object.
        /// </summary>
        /// <param name="model">The source object.</param>
        /// <returns>
        /// A target object.
        /// </returns>
        public PaymentGatewayViewModel Map(PaymentGateway model)
        {
            // Passing null makes the two-argument overload create a fresh view model.
            return this.Map(model, null);
        }

        /// <summary>
        /// Maps a specific model to a target object.
        /// </summary>
        /// <param name="view">The source object.</param>
        /// <returns>
        /// A target object.
        /// </returns>
        public PaymentGateway Map(PaymentGatewayViewModel view)
        {
            // Mapping back always marks the gateway active and production ready, whatever the
            // source was, because the view model carries only id and name.
            return new PaymentGateway()
            {
                Id = view.Id,
                Name = view.GatewayName,
                IsActive = true,
                IsProductionReady = true
            };
        }
    }
}
