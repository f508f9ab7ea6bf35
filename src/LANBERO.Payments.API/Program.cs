/*
 * Configures and starts the payments API: registers the SQLite-backed EF context and unit of work,
 * the gateway service, admin-key authentication, the session service and the services of
 * RegisterStripeServices. Before it serves requests, one scope creates the database if needed and
 * then runs every registered gateway seed, so the seeds find their tables. Requests then pass
 * through body buffering and authentication before reaching the controllers.
 */
using DataContext.EF.Library;
using DataContext.EF.Library.Interfaces;
using LANBERO.Payments.API.Extensions;
using LANBERO.Payments.API.Providers.DataSeed;
using LANBERO.Payments.Providers.DataSeed;
using LANBERO.Payments.Providers.Mappers;
using LANBERO.Payments.Providers.Mappers.Interfaces;
using LANBERO.Payments.Providers.Services.Interfaces;
using LANBERO.Payments.Providers.UserSession;
using LANBERO.Payments.Providers.UserSession.Interfaces;
using LANBERO.Payments.Services;
using LANBERO.Payments.SQL.Entities;
using Microsoft.AspNetCore.Authentication;
using Microsoft.EntityFrameworkCore;
using PaymentSessionOwner;
using PortalSignIn;

var builder = WebApplication.CreateBuilder(args);

// The model is every entity configuration of this assembly; the database is the SQLite file of
// the "Payments" connection string.
builder.Services.AddScoped(_ => new EntityDatabaseContext(
    new DbContextOptionsBuilder<EntityDatabaseContext>().UseSqlite(builder.Configuration.GetConnectionString("Payments")).Options,
    typeof(PaymentGateway).Assembly));
builder.Services.AddScoped<IUnitOfWork<EntityDatabaseContext>, UnitOfWork<EntityDatabaseContext>>();
builder.Services.AddScoped<PaymentGatewayService>();
builder.Services.AddHttpContextAccessor();
builder.Services.AddAuthentication(AdminKeySignInHandler.SchemeName)
    .AddScheme<AuthenticationSchemeOptions, AdminKeySignInHandler>(AdminKeySignInHandler.SchemeName, null);
builder.Services.AddScoped<IPaymentAdminUserSession, PaymentAdminUserSession>();
builder.Services.AddSingleton<IPaymentGatewayViewModelMapper, PaymentGatewayViewModelMapper>();
builder.Services.AddSingleton<IPaymentSessionService, SessionFilePaymentSessionService>();
builder.Services.RegisterStripeServices();
// Both seeds are registered as PaymentGatewaySeed, so GetServices below returns them in
// registration order: Stripe first, then bank transfer.
builder.Services.AddScoped<PaymentGatewaySeed, StripePaymentGatewaySeed>();
builder.Services.AddScoped<PaymentGatewaySeed, BankTransferPaymentGatewaySeed>();
builder.Services.AddControllers();

var app = builder.Build();

using (var scope = app.Services.CreateScope())
{
    // EnsureCreated builds the schema from the model only when the database does not exist yet; it
    // leaves an existing database's schema as it is.
    scope.ServiceProvider.GetRequiredService<EntityDatabaseContext>().Database.EnsureCreated();
    foreach (var seed in scope.ServiceProvider.GetServices<PaymentGatewaySeed>())
    {
        await seed.LoadSeedData();
    }
}

// Keeps each request body readable after model binding, for the webhook's signature check.
app.Use((context, next) =>
{
    context.Request.EnableBuffering();
    return next();
});
// The handler answers NoResult to a request without the admin key, so such a request still reaches
// the controllers as anonymous.
app.UseAuthentication();
app.MapControllers();
app.Run();

public partial class Program { }
