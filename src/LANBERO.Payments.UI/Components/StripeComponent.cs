/*
 * Renders the Stripe payment step for one payment session. InvokeAsync posts the session id to the
 * Stripe init endpoint and gets back the client secret, publishable key, payment-intent id and
 * intent status. It passes these values to the view. If the intent has already succeeded,
 * BuildReturnUrl adds the intent details to the session's return URL so the page it leads to can
 * confirm the payment. Otherwise the return URL is passed through unchanged.
 */
using System;
using System.Threading.Tasks;
using LANBERO.Payments.Contexts;
using LANBERO.UI.Templates.Contexts;
using LANBERO.UI.Templates.Extensions;
using LANBERO.Payments.ViewModels;
using LANBERO.UI.Templates.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using LANBERO.Payments.UI.ViewModels;
using System.Web;
using LANBERO.Payments.UI.Providers.Constants;

namespace LANBERO.Payments.UI.Components
{
    [ViewComponent]
    public class StripeComponent : ViewComponent
    {
        private readonly IHttpClientService httpClientService;

        public StripeComponent(IHttpClientService httpClientService)
        {
            this.httpClientService = httpClientService ?? throw new ArgumentNullException(nameof(httpClientService));
        }

        public async Task<IViewComponentResult> InvokeAsync(PaymentSessionContext sessionContext)
        {
            // The init call is awaited before the view model is built, because every field of the
            // view comes from its result.
            var clientResult = await httpClientService.PostAsync<StripeClientContext>(
                HttpRequestContext.Builder
                .SetUrl($"{APIService.STRIPE_API_URL}/init")
                .SetModel(new PaymentSessionViewModel
                {
                    SessionId = sessionContext.SessionId
                })
                .SetClientKey(APIService.API_CLIENT_NAME));

            // RedirectToComplete is true only when the status is exactly "succeeded". The string
            // comparison is ordinal and case-sensitive, and a null status gives false.
            return View(new PaymentInitViewModel
            {
                ClientSecret = clientResult.ContextResult.ClientSecret,
                PublishableKey = clientResult.ContextResult.ClientKey,
                ReturnUrl = BuildReturnUrl(sessionContext, clientResult.ContextResult),
                PaymentIntentId = clientResult.ContextResult.PaymentIntentId,
                Status = clientResult.ContextResult.PaymentIntentStatus,
                RedirectToComplete = clientResult.ContextResult.PaymentIntentStatus?.Equals("succeeded") ?? false
            });
        }

        /// <summary>
        /// Query parameters already in the return URL are kept. For example, x=1 stays, and
        /// payment_intent, payment_intent_client_secret and redirect_status are added after it.
        /// </summary>
        string BuildReturnUrl(PaymentSessionContext sessionContext, StripeClientContext clientContext)
        {
            if (clientContext.PaymentIntentStatus?.Equals("succeeded") ?? false)
            {
                var uriBuilder = new UriBuilder(sessionContext.ReturnUrl);
                // Parsing the existing query into a collection lets keys be set or replaced.
                // ToString later re-encodes the whole collection as a query string.
                var uriQuery = HttpUtility.ParseQueryString(uriBuilder.Query);


                // These keys match the names CompletePaymentPageModel binds from the query string.
                // A succeeded status with no intent id is sent as "aborted", which that page
                // routes to the no-payment confirmation.
                if (!string.IsNullOrWhiteSpace(clientContext.PaymentIntentId))
                {
                    uriQuery["payment_intent"] = clientContext.PaymentIntentId;
                    uriQuery["payment_intent_client_secret"] = clientContext.ClientSecret;
                    uriQuery["redirect_status"] = clientContext.PaymentIntentStatus;
                }
                else
                {
                    uriQuery["redirect_status"] = "aborted";
                }

                uriBuilder.Query = uriQuery.ToString();

                return uriBuilder.ToString();
            }

            // Any status other than "succeeded", including null, leaves the session's return URL
            // as it is.
            return sessionContext.ReturnUrl;
        }
    }
}
