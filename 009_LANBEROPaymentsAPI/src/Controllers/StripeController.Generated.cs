using System;
using Microsoft.AspNetCore.Mvc;
using LANBERO.Payments.Constants;
using LANBERO.Payments.API.Controllers.Base;
using LANBERO.Payments.Providers.DatabaseContext;
using LANBERO.Payments.Providers.HttpContextAccessor.Interfaces;
using LANBERO.Domain.Service.Interfaces;
using Microsoft.AspNetCore.Http;
using ServiceUtility.Constants;
using LANBERO.Payments.Providers.Filters.Interfaces;
using LANBERO.Domain.Service.Extensions;
using System.Linq.Expressions;
using LANBERO.Payments.Models;
using LANBERO.Payments.Providers.Logger;
using LANBERO.Payments.Providers.Logger.Interface;
using LANBERO.Payments.Service.Services;
using LANBERO.Payments.SQL.Entities;
using LANBERO.Payments.ViewModels;
using Microsoft.AspNetCore.Authorization;
using LANBERO.Payments.Service.ErrorHandling.CustomExceptions;
using LANBERO.Payments.Validation.Validators;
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
        readonly LANBERO.Payments.Providers.Services.Interfaces.IPaymentSessionService paymentSessionService;
        
        public StripeController(
            LANBERO.Payments.Service.Services.StripePaymentGatewayService stripePaymentGatewayService, LANBERO.Payments.Providers.Services.Interfaces.IPaymentSessionService paymentSessionService
            )
        {
            this.stripePaymentGatewayService = stripePaymentGatewayService ?? throw new ArgumentNullException(nameof(stripePaymentGatewayService));
            this.paymentSessionService = paymentSessionService ?? throw new ArgumentNullException(nameof(paymentSessionService));
        }
        
    }
}
