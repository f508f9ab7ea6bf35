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
        readonly LANBERO.Payments.Providers.UserSession.Interfaces.IPaymentAdminUserSession paymentAdminUserSession;
        readonly StripeConfigurationService configurationService;
        
        public StripeConfigController(
            LANBERO.Payments.Providers.UserSession.Interfaces.IPaymentAdminUserSession paymentAdminUserSession, StripeConfigurationService configurationService
            )
        {
            this.paymentAdminUserSession = paymentAdminUserSession ?? throw new ArgumentNullException(nameof(paymentAdminUserSession));
            this.configurationService = configurationService ?? throw new ArgumentNullException(nameof(configurationService));
        }
        
    }
}
