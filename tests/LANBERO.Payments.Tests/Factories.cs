/*
 * Builds the hosts the tests run against. ApiFactory starts the API on its own temporary SQLite
 * file and offers helpers to query its database, read completed sessions and call its endpoints.
 * UiFixture starts the UI and routes the UI's named API client into ApiFactory's in-memory server,
 * so a UI request reaches the API without a network. Clients from ApiFactory.CreateClient carry
 * the admin bearer key; clients from Api.Server.CreateClient skip ConfigureClient and carry none.
 * Both hosts read the same sessions.json from the test output folder.
 */
using System.Net.Http.Json;
using System.Text.Json;
using DataContext.EF.Library;
using LANBERO.Payments.Constants;
using LANBERO.Payments.Controllers;
using LANBERO.Payments.Providers.Services.Interfaces;
using LANBERO.Payments.SQL.Entities;
using LANBERO.Payments.UI.Components;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using PaymentSessionOwner;

namespace LANBERO.Payments.Tests;

/// <summary>
/// The API as its Program joins it, on a SQLite file of its own and the tests' sessions file.
/// </summary>
public class ApiFactory : WebApplicationFactory<PaymentGatewayController>
{
    /// <summary>
    /// Each factory gets a new file by default, so classes do not share data. Through init, a
    /// second factory can reuse another's file to mimic a restart.
    /// </summary>
    public string DatabaseFile { get; init; } = Path.Combine(Path.GetTempPath(), $"payments-{Guid.NewGuid():N}.db");

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseSetting("ConnectionStrings:Payments", $"Data Source={DatabaseFile}");
        builder.UseSetting("PaymentSessionsFile", Path.Combine(AppContext.BaseDirectory, "sessions.json"));
    }

    /// <summary>
    /// Clients call as the payment admin that the API's sign-in stand-in knows.
    /// </summary>
    protected override void ConfigureClient(HttpClient client)
    {
        base.ConfigureClient(client);
        // The key is read from the API's own configuration, so tests and API agree on it; reading
        // Services starts the host if it is not running yet.
        client.DefaultRequestHeaders.Authorization = new("Bearer", Services.GetRequiredService<IConfiguration>()["PaymentAdminKey"]);
    }

    public T Query<T>(Func<EntityDatabaseContext, T> query)
    {
        // A new scope per query gives a fresh database context, so each query sees what earlier
        // requests saved and no tracked entities carry over.
        using var scope = Services.CreateScope();
        return query(scope.ServiceProvider.GetRequiredService<EntityDatabaseContext>());
    }

    /// <summary>
    /// Single throws when no gateway, or more than one, has the name, so duplicate seeding makes
    /// any caller fail.
    /// </summary>
    public Guid GatewayId(string name) => Query(db => db.Set<PaymentGateway>().Single(g => g.Name == name).Id);

    /// <summary>
    /// The cast throws if the API registers an IPaymentSessionService of another class.
    /// </summary>
    public IEnumerable<string> CompletedSessions => ((SessionFilePaymentSessionService)Services.GetRequiredService<IPaymentSessionService>()).CompletedSessions;

    /// <summary>
    /// Saves Stripe keys through the API, as an admin does before taking payments.
    /// </summary>
    public async Task<JsonElement> SaveStripeKeys(object version = null, string publicKey = "pk_test_tests")
    {
        var id = GatewayId("Stripe Payment");
        // With no version given, the stored one is used, so the save is current; callers pass an
        // older version to see a stale save refused.
        version ??= Query(db => db.Set<StripePaymentType>().Single(t => t.PaymentGatewayId == id).Version);
        var response = await CreateClient().PatchAsJsonAsync($"api/stripeconfig/{id}",
            new { publicKey, secretKey = "sk_test_tests", isTest = true, webHookSecret = "whsec_tests", version });
        // Success is not checked, so a refused save is still returned for the caller to inspect.
        return await response.Content.ReadFromJsonAsync<JsonElement>();
    }

    public async Task<JsonElement> PostJson(string url, object body)
    {
        var response = await CreateClient().PostAsJsonAsync(url, body);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<JsonElement>();
    }
}

/// <summary>
/// The UI as its Program joins it, its "PortalApi" client sent to an API test server.
/// </summary>
public class UiFixture : IDisposable
{
    public ApiFactory Api { get; } = new ApiFactory();
    public WebApplicationFactory<StripeComponent> Ui { get; }

    public UiFixture()
    {
        // The UI is hosted by its own factory, and only its named API client is replaced. Its
        // handler sends requests into Api's TestServer, so PortalApiUrl just needs to be a base
        // address that server accepts.
        Ui = new WebApplicationFactory<StripeComponent>().WithWebHostBuilder(builder =>
        {
            builder.UseSetting("PortalApiUrl", "http://localhost/");
            builder.UseSetting("PaymentSessionsFile", Path.Combine(AppContext.BaseDirectory, "sessions.json"));
            builder.ConfigureServices(services => services.AddHttpClient(PaymentAPIConstants.PORTAL_API_CLIENT_NAME)
                .ConfigurePrimaryHttpMessageHandler(() => Api.Server.CreateHandler()));
        });
    }

    /// <summary>
    /// Redirects are not followed, so tests can read a redirect's status and Location header.
    /// </summary>
    public HttpClient CreateClient() => Ui.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });

    public void Dispose()
    {
        Ui.Dispose();
        Api.Dispose();
    }
}
