/*
 * Edits one Stripe configuration record, chosen by the bound Id. GetPageModel loads the record
 * with a GET to the stripe config endpoint. PostPageModel sends the edited model back as a PATCH
 * to the same address.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using LANBERO.Payments.UI.Providers.Constants;
using LANBERO.Payments.ViewModels;
using LANBERO.UI.Templates.Contexts;
using LANBERO.UI.Templates.Extensions;
using LANBERO.UI.Templates.PageModels;
using LANBERO.UI.Templates.Services.Interfaces;

namespace LANBERO.Payments.UI.PageModels
{
    public class StripeGatewayPageModel : ModelViewPageModel<StripeConfig>
    {
        private readonly IHttpClientService httpClientService;

        /// <summary>
        /// Id is bound on both GET and POST. A null Id interpolates as an empty string, so the
        /// request goes to api/stripeconfig/ with no id.
        /// </summary>
        [BindProperty(SupportsGet = true)]
        public Guid? Id { get; set; }


        public StripeGatewayPageModel(IHttpClientService httpClientService)
        {
            this.httpClientService = httpClientService ?? throw new ArgumentNullException(nameof(httpClientService));
        }

        public async override Task<ServiceUtility.Models.ServiceResult<StripeConfig>> GetPageModel()
        {
            return (await httpClientService.GetAsync<ServiceUtility.Models.ServiceResult<StripeConfig>>(HttpRequestContext.Builder
                .SetUrl($"{APIService.STRIPECONFIG_API_URL}/{Id}")
                .SetClientKey(APIService.API_CLIENT_NAME)))
                .GetResult();
        }

        /// <summary>
        /// Adds nothing to the base GET handling.
        /// </summary>
        public override Task<IActionResult> OnGet()
        {
            return base.OnGet();
        }



        /// <summary>
        /// The PATCH targets the Id bound on this request, so the submitted form must carry the
        /// same Id that was used to load the record.
        /// </summary>
        public async override Task<ServiceUtility.Models.ServiceResult<bool>> PostPageModel(StripeConfig model)
        {
            return (await httpClientService.PatchAsync<ServiceUtility.Models.ServiceResult<bool>>(HttpRequestContext.Builder
                .SetUrl($"{APIService.STRIPECONFIG_API_URL}/{Id}")
                .SetModel(model)
                .SetClientKey(APIService.API_CLIENT_NAME))).GetResult();
        }
    }
}
