/*
 * Declares the Stripe payment API controller and its two injected services. The actions in the
 * other part of this partial class use the gateway service to confirm and initialize Stripe
 * payments and the session service to read and complete payment sessions.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using LANBERO.Payments.Constants;
using Microsoft.AspNetCore.Http;
using LANBERO.Domain.Service.Extensions;
using System.Linq.Expressions;
using LANBERO.Payments.Service.Services;
using LANBERO.Payments.SQL.Entities;
using LANBERO.Payments.ViewModels;
using Microsoft.AspNetCore.Authorization;
using LANBERO.Payments.Providers.Services.Interfaces;

namespace LANBERO.Payments.API.Controllers
{
    /// <summary>
    /// Stripe
    /// </summary>
    [AllowAnonymous]
    [Route("api/[controller]")]
    [ApiController]
    public partial class StripeController : ControllerBase
    {
        readonly LANBERO.Payments.Service.Services.StripePaymentGatewayService stripePaymentGatewayService;
        /// <summary>
        /// Reads session details and marks sessions complete; used by the confirm,
        /// confirm-no-payment and init actions.
        /// </summary>
        readonly LANBERO.Payments.Providers.Services.Interfaces.IPaymentSessionService paymentSessionService;
        
        public StripeController(
            LANBERO.Payments.Service.Services.StripePaymentGatewayService stripePaymentGatewayService, LANBERO.Payments.Providers.Services.Interfaces.IPaymentSessionService paymentSessionService
            )
        {
            // A null argument throws at construction, so the actions need no null checks on these
            // fields.
            this.stripePaymentGatewayService = stripePaymentGatewayService ?? throw new ArgumentNullException(nameof(stripePaymentGatewayService));
            this.paymentSessionService = paymentSessionService ?? throw new ArgumentNullException(nameof(paymentSessionService));
        }
        
    }
}
