using DataContext.EF.Library;
using DataContext.EF.Library.Enums;
using DataContext.EF.Library.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Data.SQL.Service;
using LANBERO.Payments.Models;
using LANBERO.Payments.Providers.DataSeed;
using LANBERO.Payments.Providers.DataSeed.Interfaces;
using LANBERO.Payments.Service.Services;
using LANBERO.Payments.Service.Services.PaymentInitializations;
using LANBERO.Payments.SQL.Entities;
using Stripe;
using LANBERO.Payments.Service.Services.EventHandlers;
using LANBERO.Payments.Providers.Services.Interfaces;

namespace LANBERO.Payments.API.Extensions
{
    public static class StripeServiceRegistrations
    {
        public static void RegisterStripeServices(this IServiceCollection services)
        {
            services.AddScoped<RepositoryBase<StripePaymentType>>();
            services.AddScoped<StripeConfigurationService>();
        }
    }
}
