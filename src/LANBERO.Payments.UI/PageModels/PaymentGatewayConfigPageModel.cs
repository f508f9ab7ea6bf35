using Microsoft.AspNetCore.Mvc;
using LANBERO.Payments.Constants;
using LANBERO.Payments.ViewModels;
using LANBERO.UI.Templates.Contexts;
using LANBERO.UI.Templates.Extensions;
using LANBERO.UI.Templates.PageModels;
using LANBERO.UI.Templates.Services.Interfaces;
using ServiceUtility.Models;

namespace LANBERO.Payments.UI.PageModels
{
    /// <summary>
    /// Model of the gateway view page: finds the panel component of the gateway the API returns.
    /// A gateway without a panel in this UI answers 404.
    /// </summary>
    public class PaymentGatewayConfigPageModel : BasicGetPageModel<PaymentGatewayConfigViewModel>
    {
        /// <summary>
        /// The panel component of each gateway, by the gateway's name.
        /// </summary>
        private static readonly Dictionary<string, string> GatewayPanels = new()
        {
            ["Stripe Payment"] = "StripeGatewayComponent"
        };

        private readonly IHttpClientService httpClientService;

        public PaymentGatewayConfigPageModel(IHttpClientService httpClientService)
        {
            this.httpClientService = httpClientService ?? throw new ArgumentNullException(nameof(httpClientService));
        }

        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        protected override async Task<IActionResult> HandlePageGet()
        {
            var gateway = (await httpClientService.GetAsync<ServiceResult<PaymentGatewayViewModel>>(HttpRequestContext.Builder
                .SetUrl($"{PaymentAPIConstants.GATEWAY_API_URL}/{Id}")
                .SetClientKey(PaymentAPIConstants.PORTAL_API_CLIENT_NAME)))
                .GetResult();

            if (gateway?.Data?.GatewayName == null || !GatewayPanels.TryGetValue(gateway.Data.GatewayName, out var panel))
            {
                return NotFound();
            }
            PageViewModel = new PaymentGatewayConfigViewModel { ViewName = panel };
            return Page();
        }
    }
}
