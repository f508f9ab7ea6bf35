/*
 * Seeds the Stripe payment gateway and a default test payment type when no gateway named "Stripe
 * Payment" exists. The services are built by hand around the unit of work passed in, so both
 * records are written through that same unit of work. Because the lookup is by name, later runs
 * find the gateway and create nothing.
 */
using DataContext.EF.Library.Interfaces;
using System.Threading.Tasks;
using LANBERO.Payments.Providers.DataSeed;
using LANBERO.Payments.Service.Services;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.API.Providers.DataSeed
{
    public class StripePaymentGatewaySeed : PaymentGatewaySeed
    {
        readonly StripePaymentGatewayService stripePaymentGatewayService;
        readonly IUnitOfWork<DataContext.EF.Library.EntityDatabaseContext> unitOfWork;
        public StripePaymentGatewaySeed(IUnitOfWork<DataContext.EF.Library.EntityDatabaseContext> unitOfWork) : base(unitOfWork)
        {
            this.unitOfWork = unitOfWork;
            // Built by hand instead of injected; the base class and every inner service share the
            // same unit of work.
            this.stripePaymentGatewayService = new StripePaymentGatewayService(unitOfWork, new StripeBillingService(unitOfWork), new StripeTransactionService(unitOfWork), new StripePaymentTypeService(unitOfWork), new StripeCustomerService(unitOfWork));
        }

        public override async Task LoadSeedData()
        {
            // This name must match the Name set below, or each run would add another gateway.
            var resultStripePaymentGateway = await stripePaymentGatewayService.GetAsync(x => x.Name == "Stripe Payment");
            if (resultStripePaymentGateway.Data == null)
            {
                var stripe = new StripePaymentGateway()
                {
                    ClientScriptUrl = "https://stripe.com",
                    IsActive = true,
                    IsProductionReady = false,
                    Name = "Stripe Payment",
                };
                // The gateway is created first so that its Id can be read for the payment type.
                await stripePaymentGatewayService.CreateAsync(stripe);
                // Marked test, active and default, and linked through PaymentGatewayId to the
                // gateway just created; its WebHookUrl matches the webhook route of
                // StripeController.
                var stripePaymentType = new StripePaymentType()
                {
                    APIKey = "[API KEY]",
                    IsTest = true,
                    IsActive = true,
                    IsDefault = true,
                    PublicKey = "[PUBLIC KEY]",
                    SecretKey = "[SECRET KEY]",
                    WebHookUrl = "api/stripe/webhook",
                    PaymentGatewayId = stripe.Id
                };
                await new StripePaymentTypeService(unitOfWork).CreateAsync(stripePaymentType);
            }
        }
    }
}
