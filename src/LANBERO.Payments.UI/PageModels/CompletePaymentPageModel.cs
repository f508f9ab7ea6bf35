/*
 * Handles the browser's return from the Stripe payment step. The query string carries the session
 * id and the payment intent's id, client secret and redirect status. A "succeeded" status is
 * reported to the Stripe confirm endpoint, an "aborted" status goes to the confirm-no-payment
 * endpoint, and any other status makes no API call. In every case the handler then looks up the
 * session's complete URL through the payment session service and redirects the browser there with
 * the session id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using LANBERO.Payments.Contexts;
using LANBERO.Payments.UI.Providers.Constants;
using LANBERO.Payments.ViewModels;
using LANBERO.UI.Templates.Contexts;
using LANBERO.UI.Templates.Extensions;
using LANBERO.UI.Templates.PageModels;
using LANBERO.UI.Templates.Services.Interfaces;

namespace LANBERO.Payments.UI.PageModels
{
    /// <summary>
    /// No-store caching means each return request reaches the handler and sends its confirmation
    /// call, instead of being answered from a cache.
    /// </summary>
    [ResponseCache(Location = ResponseCacheLocation.None, NoStore = true)]
    public class CompletePaymentPageModel : BasicGetPageModel
    {
        private readonly IHttpClientService httpClientService;
        private readonly Providers.Services.Interface.IPaymentSession paymentSession;

        public CompletePaymentPageModel(
            IHttpClientService httpClientService,
            Providers.Services.Interface.IPaymentSession paymentSession)
        {
            this.httpClientService = httpClientService ?? throw new ArgumentNullException(nameof(httpClientService));
            this.paymentSession = paymentSession ?? throw new ArgumentNullException(nameof(paymentSession));
        }

        /// <summary>
        /// SessionId binds under its own name. The other three properties bind from the snake_case
        /// query keys that StripeComponent writes into the return URL.
        /// </summary>
        [BindProperty(SupportsGet = true)]
        public string? SessionId { get; set; }
        [BindProperty(SupportsGet = true, Name = "payment_intent")]
        public string? PaymentIntent { get; set; }
        [BindProperty(SupportsGet = true, Name = "payment_intent_client_secret")]
        public string? ClientSecret { get; set; }
        [BindProperty(SupportsGet = true, Name = "redirect_status")]
        public string? Status { get; set; }



        protected async override Task<IActionResult> HandlePageGet()
        {
            // Both comparisons are ordinal and case-sensitive, so a value like "Succeeded" matches
            // neither branch and no confirmation is posted.
            if (Status == "succeeded")
            {
                await httpClientService.PostAsync<bool>(HttpRequestContext.Builder
                    .SetUrl($"{APIService.STRIPE_API_URL}/confirm")
                    .SetClientKey(APIService.API_CLIENT_NAME)
                    .SetModel(new StripePaymentConfirmationViewModel
                    {
                        SessionId = SessionId,
                        IntentClientSecret = ClientSecret,
                        PaymentIntent = PaymentIntent,
                        Status = Status
                    }));
            }
            else if (Status == "aborted")
            {
                await httpClientService.PostAsync<bool>(HttpRequestContext.Builder
                    .SetUrl($"{APIService.STRIPE_API_URL}/confirm-no-payment")
                    .SetClientKey(APIService.API_CLIENT_NAME)
                    .SetModel(new StripePaymentConfirmationViewModel
                    {
                        SessionId = SessionId,
                        IntentClientSecret = ClientSecret,
                        PaymentIntent = PaymentIntent,
                        Status = Status
                    }));
            }

            // This runs only after the confirmation post has been awaited, so the API receives the
            // outcome before the redirect. The redirect does not depend on the bool the post
            // returns.
            var completeUrl = await paymentSession.GetCompleteUrl(SessionId);

            // Example: a CompleteUrl of /orders/done and a SessionId of abc give a redirect to
            // /orders/done?sessionId=abc.
            return Redirect($"{completeUrl.CompleteUrl}?sessionId={SessionId}");
        }
    }
}
