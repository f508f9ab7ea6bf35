/*
 * Holds the constructor-injected dependencies of the Stripe configuration API controller, whose
 * actions are in the other part of this partial class; both fields are set once here and only read
 * by those actions.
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

namespace LANBERO.Payments.API.Controllers
{
    /// <summary>
    /// Stripe Config
    /// </summary>
    [AllowAnonymous]
    [Route("api/[controller]")]
    [ApiController]
    public partial class StripeConfigController : ControllerBase
    {
        /// <summary>
        /// Answers whether the caller may manage payments; both actions check it before touching
        /// configuration.
        /// </summary>
        readonly LANBERO.Payments.Providers.UserSession.Interfaces.IPaymentAdminUserSession paymentAdminUserSession;
        readonly StripeConfigurationService configurationService;
        
        public StripeConfigController(
            LANBERO.Payments.Providers.UserSession.Interfaces.IPaymentAdminUserSession paymentAdminUserSession, StripeConfigurationService configurationService
            )
        {
            // A null argument throws at construction, so the actions can use both fields without
            // null checks.
            this.paymentAdminUserSession = paymentAdminUserSession ?? throw new ArgumentNullException(nameof(paymentAdminUserSession));
            this.configurationService = configurationService ?? throw new ArgumentNullException(nameof(configurationService));
        }
        
    }
}
