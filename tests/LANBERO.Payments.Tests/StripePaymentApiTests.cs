/*
 * Exercises the Stripe payment endpoints end to end. Init starts a payment intent for a session,
 * and the test confirms it with Stripe.net the way Stripe.js would. Confirm then records the
 * payment, closes the billing row, saves the card for later and completes the session.
 * InitializeAsync saves Stripe keys before each test so the API has keys to call Stripe with.
 * Results are checked both in the API's database through Query and at Stripe with the secret key;
 * each test uses its own session ids because the class shares one ApiFactory.
 */
using System.Net;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using LANBERO.Payments.Service.Services;
using LANBERO.Payments.SQL.Entities;
using Microsoft.Extensions.DependencyInjection;
using Stripe;
using Xunit;

namespace LANBERO.Payments.Tests;

/// <summary>
/// Card payments through Stripe.net against the Stripe stand-in (the README's test command starts
/// it and points HTTPS_PROXY and SSL_CERT_FILE at it).
/// </summary>
public class StripePaymentApiTests : IClassFixture<ApiFactory>, IAsyncLifetime
{
    private readonly ApiFactory api;

    public StripePaymentApiTests(ApiFactory api) => this.api = api;

    /// <summary>
    /// Saving with the stored version succeeds each time, so running before every test does not
    /// fail on a stale version.
    /// </summary>
    public async Task InitializeAsync() => Assert.True((await api.SaveStripeKeys()).GetProperty("succeeded").GetBoolean());

    public Task DisposeAsync() => Task.CompletedTask;

    /// <summary>
    /// The same secret key SaveStripeKeys stores, so reads at Stripe use the key the API uses.
    /// </summary>
    private static readonly RequestOptions Key = new() { ApiKey = "sk_test_tests" };

    private static Task<PaymentIntent> Intent(string id) => new PaymentIntentService().GetAsync(id, requestOptions: Key);

    /// <summary>
    /// What Stripe.js does in the payer's browser: confirms the intent with a card.
    /// </summary>
    private static Task<PaymentIntent> PayAsPayer(string id) => new PaymentIntentService().ConfirmAsync(id, requestOptions: Key);

    /// <summary>
    /// Always sends status succeeded. A false answer therefore shows the API checks the intent's
    /// real state at Stripe rather than trusting the posted status.
    /// </summary>
    private Task<JsonElement> Confirm(string sessionId, JsonElement init) => api.PostJson("api/stripe/confirm", new
    {
        sessionId,
        paymentIntent = init.GetProperty("paymentIntentId").GetString(),
        intentClientSecret = init.GetProperty("clientSecret").GetString(),
        status = "succeeded"
    });

    [Fact]
    public async Task Init_creates_the_customer_once_an_intent_for_the_session_amount_and_a_billing_row()
    {
        var init = await api.PostJson("api/stripe/init", new { sessionId = "init-1" });
        // A second init for the same session must not create a second customer, which
        // Assert.Single below checks.
        await api.PostJson("api/stripe/init", new { sessionId = "init-1" });

        Assert.Equal("pk_test_tests", init.GetProperty("clientKey").GetString());
        Assert.Equal("requires_payment_method", init.GetProperty("paymentIntentStatus").GetString());
        var intent = await Intent(init.GetProperty("paymentIntentId").GetString());
        // Stripe amounts are in the currency's smallest unit, so 2599 is 25.99; off_session asks
        // Stripe to keep the card for later charges.
        Assert.Equal((2599L, "gbp", "off_session"), (intent.Amount, intent.Currency, intent.SetupFutureUsage));
        Assert.Equal(init.GetProperty("clientSecret").GetString(), intent.ClientSecret);
        var customer = Assert.Single(api.Query(db => db.Set<StripeCustomer>().Where(c => c.StripeCustormerId == intent.CustomerId).ToList()));
        // No card is saved yet, so off-session use stays off until a confirm succeeds.
        Assert.False(customer.AllowsOffSession);
        // The client secret ties the billing row to this intent, even if the second init wrote
        // another row.
        var billing = api.Query(db => db.Set<StripeBilling>().First(b => b.ClientSecret == intent.ClientSecret));
        Assert.Equal(("init-1", intent.CustomerId, false), (billing.SessionId, billing.StripeCustomerId, billing.SessionClossed));
    }

    [Fact]
    public async Task Confirm_of_a_paid_intent_records_it_saves_the_card_and_the_next_init_charges_that_card()
    {
        var init = await api.PostJson("api/stripe/init", new { sessionId = "confirm-1" });
        var paid = await PayAsPayer(init.GetProperty("paymentIntentId").GetString());

        // The first confirm records the payment; the second, for the same intent, answers false,
        // so a payment is not recorded twice.
        Assert.True((await Confirm("confirm-1", init)).GetBoolean());
        Assert.False((await Confirm("confirm-1", init)).GetBoolean());

        var transaction = api.Query(db => db.Set<StripeTransaction>().Single(t => t.PaymentIntentId == paid.Id));
        Assert.Equal((1250m, "eur", "succeeded"), (transaction.Amount, transaction.Currency, transaction.Status));
        Assert.True(api.Query(db => db.Set<StripeBilling>().Single(b => b.Id == transaction.BillingSessionId).SessionClossed));
        var customer = api.Query(db => db.Set<StripeCustomer>().Single(c => c.StripeCustormerId == paid.CustomerId));
        // Confirm stores the card's payment method on the customer and turns on off-session use.
        Assert.Equal((true, paid.PaymentMethodId), (customer.AllowsOffSession, customer.StripePaymentMethodId));
        Assert.Contains("confirm-1", api.CompletedSessions);

        // A later init for the same customer charges the saved card. The new intent carries that
        // payment method, has no setup_future_usage, and waits in requires_confirmation instead of
        // asking for a card.
        var again = await api.PostJson("api/stripe/init", new { sessionId = "confirm-1" });
        var offSession = await Intent(again.GetProperty("paymentIntentId").GetString());
        Assert.Equal((paid.PaymentMethodId, paid.CustomerId, null), (offSession.PaymentMethodId, offSession.CustomerId, offSession.SetupFutureUsage));
        Assert.Equal("requires_confirmation", offSession.Status);
    }

    [Fact]
    public async Task Confirm_of_an_unpaid_intent_or_an_unknown_session_answers_false_and_records_nothing()
    {
        var init = await api.PostJson("api/stripe/init", new { sessionId = "unpaid-1" });

        Assert.False((await Confirm("unpaid-1", init)).GetBoolean());
        // no-such-session has no billing row, so the same intent is refused under that id too.
        Assert.False((await Confirm("no-such-session", init)).GetBoolean());
        Assert.False(api.Query(db => db.Set<StripeTransaction>().Any(t => t.PaymentIntentId == init.GetProperty("paymentIntentId").GetString())));
        Assert.False(api.Query(db => db.Set<StripeBilling>().Single(b => b.SessionId == "unpaid-1").SessionClossed));
        Assert.DoesNotContain("unpaid-1", api.CompletedSessions);
    }

    [Fact]
    public async Task Init_refused_by_the_provider_fails_and_records_no_billing_row()
    {
        // PostAsJsonAsync is used rather than PostJson, since PostJson would throw on the failure
        // this test expects.
        var response = await api.CreateClient().PostAsJsonAsync("api/stripe/init", new { sessionId = "refused-1" });

        Assert.False(response.IsSuccessStatusCode);
        Assert.False(api.Query(db => db.Set<StripeBilling>().Any(b => b.SessionId == "refused-1")));
    }

    [Fact]
    public async Task Init_below_one_answers_succeeded_without_calling_the_provider()
    {
        // free-1 has an amount below one, so init answers succeeded with no intent id and writes
        // no billing row.
        var init = await api.PostJson("api/stripe/init", new { sessionId = "free-1" });

        Assert.Equal("succeeded", init.GetProperty("paymentIntentStatus").GetString());
        Assert.Equal(JsonValueKind.Null, init.GetProperty("paymentIntentId").ValueKind);
        Assert.False(api.Query(db => db.Set<StripeBilling>().Any(b => b.SessionId == "free-1")));
        // A customer search at Stripe by metadata finds nothing, showing that no customer was
        // created.
        Assert.Empty(await new CustomerService().SearchAsync(new CustomerSearchOptions { Query = "metadata['cust-id']:'t-cust-free'" }, Key));
    }

    [Fact]
    public async Task Complete_without_payment_is_recorded_and_an_empty_session_is_refused()
    {
        // confirm-no-payment completes the session without any payment being recorded.
        Assert.True((await api.PostJson("api/stripe/confirm-no-payment", new { sessionId = "free-1" })).GetBoolean());
        Assert.Contains("free-1", api.CompletedSessions);

        var client = api.CreateClient();
        foreach (var url in new[] { "api/stripe/confirm-no-payment", "api/stripe/confirm", "api/stripe/init" })
        {
            // A whitespace-only session id is refused with 400 by all three endpoints.
            Assert.Equal(HttpStatusCode.BadRequest, (await client.PostAsJsonAsync(url, new { sessionId = " " })).StatusCode);
        }
    }

    [Theory]
    [InlineData("[WEBHOOK SECRET KEY]", HttpStatusCode.OK)]
    [InlineData("whsec_other", HttpStatusCode.BadRequest)]
    public async Task Webhook_accepts_only_events_signed_with_the_endpoint_secret(string secret, HttpStatusCode expected)
    {
        // A minimal event in Stripe's JSON shape; api_version matches Stripe.net's, so the
        // library's version check accepts it.
        var json = JsonSerializer.Serialize(new
        {
            id = "evt_test",
            @object = "event",
            api_version = StripeConfiguration.ApiVersion,
            created = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
            type = "customer.created",
            data = new { @object = new { id = "cus_test", @object = "customer" } }
        });
        var timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        // Signs as Stripe does: HMAC-SHA256 of "timestamp.payload" keyed with the secret, in
        // lowercase hex. The current timestamp keeps the signature inside the tolerance window.
        var signature = Convert.ToHexStringLower(HMACSHA256.HashData(Encoding.UTF8.GetBytes(secret), Encoding.UTF8.GetBytes($"{timestamp}.{json}")));
        var request = new HttpRequestMessage(HttpMethod.Post, "api/stripe/webhook") { Content = new StringContent(json, Encoding.UTF8, "application/json") };
        request.Headers.Add("Stripe-Signature", $"t={timestamp},v1={signature}");

        // Only the secret differs between the two cases, so the 400 shows the signature is checked
        // against the endpoint's secret.
        Assert.Equal(expected, (await api.CreateClient().SendAsync(request)).StatusCode);
    }

    [Fact]
    public async Task SetupCard_answers_the_client_secret_of_a_setup_intent_for_the_test_customer()
    {
        // The service is resolved from a new scope, as a request would resolve it.
        using var scope = api.Services.CreateScope();
        var secret = await scope.ServiceProvider.GetRequiredService<StripePaymentGatewayService>().SetupCard();

        // seti_ is the prefix of a Stripe SetupIntent id, which begins its client secret.
        Assert.StartsWith("seti_", secret);
        // Looks the customer up at Stripe by metadata and then checks the API stored a row for it.
        var customer = (await new CustomerService().SearchAsync(new CustomerSearchOptions { Query = "metadata['cust-id']:'cust10001'" }, Key)).First();
        Assert.True(api.Query(db => db.Set<StripeCustomer>().Any(c => c.StripeCustormerId == customer.Id)));
    }
}
