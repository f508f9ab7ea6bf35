/*
 * Exposes read-only HTTP GET endpoints for payment gateways: one returns a list of active
 * gateways, the other a single gateway found by id together with its payment configs. Both actions
 * first ask the injected admin session whether the caller may manage payments and return 401 if
 * not. Only then do they query the gateway service and convert the entities to view models through
 * the injected mapper. The controller holds no state of its own beyond these three injected
 * collaborators.
 */
using Data.SQL.Client.Operations;
using DataContext.Shared.Library.CRUD;
using DataContext.Shared.Library.Extensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using LANBERO.Payments.Providers.Mappers.Interfaces;
using LANBERO.Payments.Providers.UserSession.Interfaces;
using LANBERO.Payments.Services;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.Controllers
{
    /// <summary>
    /// Payment Gateway Controller
    /// </summary>
    [AllowAnonymous]
    [ApiController]
    [Route("api/[controller]")]
    public class PaymentGatewayController : ControllerBase
    {
        /// <summary>
        /// Runs every gateway query; both actions depend on it, so a null value is rejected when
        /// the controller is built.
        /// </summary>
        private readonly PaymentGatewayService paymentGatewayService;
        /// <summary>
        /// Source of the permission check that each action runs before touching data.
        /// </summary>
        private readonly IPaymentAdminUserSession paymentAdminUserSession;
        /// <summary>
        /// Converts PaymentGateway entities to view models before they are returned to the client.
        /// </summary>
        private readonly IPaymentGatewayViewModelMapper paymentGatewayViewModelMapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentGatewayController"/> class.
        /// </summary>
        /// <param name="paymentGatewayService">The payment gateway service.</param>
        /// <param name="paymentAdminUserSession">The payment admin user session.</param>
        /// <param name="paymentGatewayViewModelMapper">The payment gateway view model mapper.</param>
        /// <exception cref="System.ArgumentNullException">
        /// paymentGatewayService
        /// or
        /// paymentAdminUserSession
        /// or
        /// paymentGatewayViewModelMapper
        /// </exception>
        public PaymentGatewayController(
            PaymentGatewayService paymentGatewayService,
            IPaymentAdminUserSession paymentAdminUserSession,
            IPaymentGatewayViewModelMapper paymentGatewayViewModelMapper
            )
        {
            this.paymentGatewayService = paymentGatewayService ?? throw new ArgumentNullException(nameof(paymentGatewayService));
            this.paymentAdminUserSession = paymentAdminUserSession ?? throw new ArgumentNullException(nameof(paymentAdminUserSession));
            this.paymentGatewayViewModelMapper = paymentGatewayViewModelMapper ?? throw new ArgumentNullException(nameof(paymentGatewayViewModelMapper));
        }

        /// <summary>
        /// Gets this instance.
        /// </summary>
        /// <returns>
        /// Returns a global collection
        /// </returns>
        [HttpGet]
        [Produces("application/json")]
        [ProducesResponseType(200)]
        [ProducesResponseType(400)]
        [ProducesResponseType(404)]
        [ProducesResponseType(401)]
        public virtual async Task<IActionResult> Get()
        {
            // The class carries [AllowAnonymous], so this session check is the only gate in front
            // of the gateway list.
            if (!paymentAdminUserSession.CanManagePayment())
            {
                return Unauthorized();
            }

            // The filter keeps only gateways whose IsActive is true; inactive ones never reach
            // this list.
            CRUDRepositoryParameter<PaymentGateway> paymentGatewayParameter = new CRUDRepositoryParameter<PaymentGateway>()
            {
                Filter = x => x.IsActive,
            };

            // The values 1 and 20 are fixed in code, and the action takes no query arguments, so a
            // caller cannot request other paging values.
            var paginateParameter = FetchPagedOperation<PaymentGateway>.BuildParameter(paymentGatewayParameter, 1, 20);
            var records = await paymentGatewayService.GetAsync(paginateParameter);
            return Ok(records.CloneFromList(paymentGatewayViewModelMapper.Map));
        }

        /// <summary>
        /// Gets the payment gateway by its identifier asynchronously.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>
        /// Returns the payment gateway.
        /// </returns>
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(200)]
        [ProducesResponseType(400)]
        [ProducesResponseType(404)]
        [ProducesResponseType(401)]
        public virtual async Task<IActionResult> Get([FromRoute] Guid id)
        {
            // The same permission check as the list action, done before any lookup by id.
            if (!paymentAdminUserSession.CanManagePayment())
            {
                return Unauthorized();
            }

            // The Include call asks EF Core to load each gateway's PaymentConfigs in the same
            // query as the matched gateway.
            var response = await paymentGatewayService.GetAsync(x => x.Id == id, x => x.Include(y => y.PaymentConfigs));
            return Ok(response.CloneFrom(paymentGatewayViewModelMapper.Map));
        }
    }
}
