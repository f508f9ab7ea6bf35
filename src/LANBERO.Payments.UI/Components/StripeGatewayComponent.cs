/*
 * A view component invoked with a gateway id that renders its default view, with an HTTP client
 * service supplied through its constructor.
 */
using System;
using System.Threading.Tasks;
using LANBERO.Payments.ViewModels;
using LANBERO.UI.Templates.Contexts;
using LANBERO.UI.Templates.Extensions;
using LANBERO.UI.Templates.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using LANBERO.Payments.UI.Providers.Constants;

namespace LANBERO.Payments.UI.Components
{
    /// <summary>
    /// Renders the default view with no model and makes no API call.
    /// </summary>
    [ViewComponent]
    public class StripeGatewayComponent : ViewComponent
    {
        private readonly IHttpClientService httpClientService;

        public StripeGatewayComponent(IHttpClientService httpClientService)
        {
            // Construction fails with ArgumentNullException when no service is supplied.
            this.httpClientService = httpClientService ?? throw new ArgumentNullException(nameof(httpClientService));
        }

        public async Task<IViewComponentResult> InvokeAsync(Guid gatewayId)
        {
            // Nothing here is awaited, so the returned task is already complete when the method
            // returns.
            return View();
        }
    }
}
