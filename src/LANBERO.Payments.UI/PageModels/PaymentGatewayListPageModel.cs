/*
 * Page model of the gateway list: on GET it asks the API for all gateways through the portal's
 * named client and gives the list to the page.
 */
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
    /// Model of the gateway list, the header's "Payment Gateways" link.
    /// </summary>
    public class PaymentGatewayListPageModel : BasicGetPageModel<IEnumerable<PaymentGatewayViewModel>>
    {
        private readonly IHttpClientService httpClientService;

        public PaymentGatewayListPageModel(IHttpClientService httpClientService)
        {
            this.httpClientService = httpClientService ?? throw new ArgumentNullException(nameof(httpClientService));
        }

        protected override async Task<IActionResult> HandlePageGet()
        {
            // Succeeded is not read here; the page gets whatever Data holds, which may be null.
            PageViewModel = (await httpClientService.GetAsync<ServiceResult<IEnumerable<PaymentGatewayViewModel>>>(HttpRequestContext.Builder
                .SetUrl(PaymentAPIConstants.GATEWAY_API_URL)
                .SetClientKey(PaymentAPIConstants.PORTAL_API_CLIENT_NAME)))
                .GetResult().Data;
            return Page();
        }
    }
}
