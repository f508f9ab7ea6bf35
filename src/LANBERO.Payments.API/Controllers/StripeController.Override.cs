/*
 * Handles the Stripe-facing payment flow: a signed webhook endpoint, confirmation of a payment or
 * of a session that needs none, and initialization of a Stripe payment for an existing session.
 * Confirmation and init read a session id from the body and reject a missing or blank one with 400
 * before any service call. A session is marked complete only after the gateway reports success, or
 * unconditionally on the no-payment route.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.IO;
using System.Net.WebSockets;
using System.Threading.Tasks;
using LANBERO.Domain.Service.Extensions;
using LANBERO.Payments.Contexts;
using LANBERO.Payments.Providers.Services.Interfaces;
using LANBERO.Payments.Providers.UserSession.Interfaces;
using LANBERO.Payments.Service.Services;
using LANBERO.Payments.SQL.Entities;
using LANBERO.Payments.ViewModels;
using Stripe;

namespace LANBERO.Payments.API.Controllers
{
    public partial class StripeController
    {
        /// <summary>
        /// Signing secret passed to Stripe event verification; it has to be the one the webhook
        /// endpoint is set up with, or every event fails verification.
        /// </summary>
        const string endpointSecret = "[WEBHOOK SECRET KEY]";
        [HttpPost("webhook")]
        [Produces("application/json")]
        [ProducesResponseType(200)]
        [ProducesResponseType(400)]
        [ProducesResponseType(404)]
        public virtual async Task<IActionResult> WebHook([FromBody] object requestBody)
        {
            // The [FromBody] binding has already consumed the body, so the stream is rewound to
            // read the raw JSON that the signature covers; this needs a seekable, buffered request
            // body.
            HttpContext.Request.Body.Position = 0;
            var json = await new StreamReader(HttpContext.Request.Body).ReadToEndAsync();
            try
            {
                // Checks the Stripe-Signature header against the raw payload with a 300-second
                // timestamp tolerance and throws on an API version mismatch; a bad signature or
                // stale timestamp throws StripeException.
                var stripeEvent = EventUtility.ConstructEvent(json, Request.Headers["Stripe-Signature"], endpointSecret, 300L, true);

                // Only succeeded payment intents skip the log line; every verified event, listed
                // or not, gets 200, and none is acted on here.
                if (stripeEvent.Type != EventTypes.PaymentIntentSucceeded)
                {
                    Console.WriteLine("Unhandled event type: {0}", stripeEvent.Type);
                }
                return Ok();
            }
            catch (StripeException)
            {
                // Failed verification returns 400 so the event is not treated as accepted.
                return BadRequest();
            }
        }

        [HttpPost("confirm")]
        [Produces("application/json")]
        [ProducesResponseType(200)]
        [ProducesResponseType(400)]
        [ProducesResponseType(404)]
        [ProducesResponseType(401)]
        public virtual async Task<IActionResult> ConfirmPayment([FromBody] object requestBody)
        {
            var model = this.GetModel<StripePaymentConfirmationViewModel>(requestBody);
            if (string.IsNullOrWhiteSpace(model?.SessionId))
            {
                return BadRequest();
            }
            // The session is completed only on a confirmed payment; a false result still returns
            // 200 with false in the body.
            var paymentConfirmed = await stripePaymentGatewayService.ConfirmPayment(model);
            if (paymentConfirmed)
            {
                await paymentSessionService.CompletePayment(model.SessionId);
            }
            return Ok(paymentConfirmed);
        }

        [HttpPost("confirm-no-payment")]
        [Produces("application/json")]
        [ProducesResponseType(200)]
        [ProducesResponseType(400)]
        [ProducesResponseType(404)]
        [ProducesResponseType(401)]
        public virtual async Task<IActionResult> ConfirmNoPayment([FromBody] object requestBody)
        {
            var model = this.GetModel<StripePaymentConfirmationViewModel>(requestBody);
            if (string.IsNullOrWhiteSpace(model?.SessionId))
            {
                return BadRequest();
            }
            // Completes the session without calling the gateway, and always answers true.
            await paymentSessionService.CompletePayment(model.SessionId);
            return Ok(true);
        }

        [HttpPost("init")]
        [Produces("application/json")]
        [ProducesResponseType(200)]
        [ProducesResponseType(400)]
        [ProducesResponseType(404)]
        [ProducesResponseType(401)]
        public virtual async Task<IActionResult> InitializePayment([FromBody] object requestBody)
        {
            var model = this.GetModel<PaymentSessionViewModel>(requestBody);
            if (string.IsNullOrWhiteSpace(model?.SessionId))
            {
                return BadRequest();
            }
            var paymentContext = await paymentSessionService.GetSessionDetails(model.SessionId);
            // The request's session id is written onto the loaded context before the cast, so the
            // gateway receives it.
            paymentContext.SessionId = model.SessionId;
            var stripePaymentContext = paymentContext as StripePaymentContext;
            // A session whose context is not a StripePaymentContext gets 400.
            if (stripePaymentContext == null)
            {
                return BadRequest();
            }
            var paymentInitialize = await stripePaymentGatewayService.InitializePayment(stripePaymentContext, true);
            return Ok(paymentInitialize);
        }
    }
}
