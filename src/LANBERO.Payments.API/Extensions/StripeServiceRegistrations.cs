/*
 * Registers the Stripe configuration, billing, transaction, payment type, customer and gateway
 * services, plus a payment type repository, with the dependency container.
 */
using DataContext.EF.Library;
using DataContext.EF.Library.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Data.SQL.Service;
using LANBERO.Payments.Providers.DataSeed;
using LANBERO.Payments.Service.Services;
using LANBERO.Payments.SQL.Entities;
using Stripe;
using LANBERO.Payments.Providers.Services.Interfaces;

namespace LANBERO.Payments.API.Extensions
{
    public static class StripeServiceRegistrations
    {
        /// <summary>
        /// Every registration is scoped, so one instance is shared within a request scope; the
        /// order of the calls does not matter.
        /// </summary>
        public static void RegisterStripeServices(this IServiceCollection services)
        {
            services.AddScoped<RepositoryBase<StripePaymentType>>();
            services.AddScoped<StripeConfigurationService>();
            services.AddScoped<StripeBillingService>();
            services.AddScoped<StripeTransactionService>();
            services.AddScoped<StripePaymentTypeService>();
            services.AddScoped<StripeCustomerService>();
            // The gateway service takes the billing, transaction, payment type and customer
            // services registered above, as its construction in the seed class shows.
            services.AddScoped<StripePaymentGatewayService>();
        }
    }
}
