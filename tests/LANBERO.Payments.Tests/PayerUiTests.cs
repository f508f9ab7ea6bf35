/*
 * Follows a payer through the UI and the API together. The payment page asks the API to start a
 * Stripe intent, and the test then confirms the intent with Stripe.net as the browser would. The
 * return page then reports the outcome to the API and redirects. InitializeAsync saves Stripe keys
 * before each test, so the payment page has a public key to render.
 */
using System.Net;
using LANBERO.Payments.SQL.Entities;
using Stripe;
using Xunit;

namespace LANBERO.Payments.Tests;

/// <summary>
/// The payer's pages through UI and API, with the Stripe stand-in.
/// </summary>
public class PayerUiTests : IClassFixture<UiFixture>, IAsyncLifetime
{
    private readonly UiFixture fixture;

    public PayerUiTests(UiFixture fixture) => this.fixture = fixture;

    /// <summary>
    /// Uses the stored version each time, so the save succeeds however many tests ran before.
    /// </summary>
    public async Task InitializeAsync() => Assert.True((await fixture.Api.SaveStripeKeys()).GetProperty("succeeded").GetBoolean());

    public Task DisposeAsync() => Task.CompletedTask;

    [Fact]
    public async Task Payment_page_renders_the_card_form_and_the_paid_return_records_the_transaction_and_redirects()
    {
        var client = fixture.CreateClient();
        var page = await client.GetStringAsync("/payment/ui-pay-1");

        // Reads back a billing row for this session to compare its client secret with the one
        // rendered in the page.
        var billing = fixture.Api.Query(db => db.Set<StripeBilling>().Where(b => b.SessionId == "ui-pay-1").ToList().Last());
        Assert.Contains("<div id=\"payment-element\"></div>", page);
        Assert.Contains("Stripe(\"pk_test_tests\")", page);
        Assert.Contains($"clientSecret: \"{billing.ClientSecret}\"", page);
        Assert.Contains("return_url: \"http://localhost/complete-payment?sessionId=ui-pay-1\"", page);

        // A Stripe client secret is the intent id followed by "_secret_" and a suffix, so the part
        // before it is the intent id.
        var intentId = billing.ClientSecret[..billing.ClientSecret.IndexOf("_secret_")];
        // Confirms with the public key, as Stripe.js does in a browser.
        await new PaymentIntentService().ConfirmAsync(intentId, requestOptions: new RequestOptions { ApiKey = "pk_test_tests" });
        var response = await client.GetAsync($"/complete-payment?sessionId=ui-pay-1&payment_intent={intentId}&payment_intent_client_secret={billing.ClientSecret}&redirect_status=succeeded");

        // The redirect is seen rather than followed, because the fixture's client turns off
        // automatic redirects.
        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        Assert.Equal("http://localhost/done?sessionId=ui-pay-1", response.Headers.Location.ToString());
        Assert.True(fixture.Api.Query(db => db.Set<StripeTransaction>().Any(t => t.PaymentIntentId == intentId)));
        Assert.Contains("ui-pay-1", fixture.Api.CompletedSessions);
    }

    [Fact]
    public async Task A_succeeded_init_sends_the_browser_on_and_its_aborted_return_completes_without_payment()
    {
        var client = fixture.CreateClient();
        var page = await client.GetStringAsync("/payment/free-1");

        // The page carries the return URL in its link; it is HTML-decoded because the & in the
        // href is written as an entity.
        var returnUrl = WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(page, "id=\"return-link\" href=\"([^\"]*)\"").Groups[1].Value);
        Assert.Equal(new Uri("http://localhost/complete-payment?sessionId=free-1&redirect_status=aborted"), new Uri(returnUrl));
        Assert.Contains("window.location.replace", page);
        Assert.DoesNotContain("payment-element", page);

        // Only path and query are sent, so the request goes to the UI test host whatever host the
        // link names.
        var response = await client.GetAsync(new Uri(returnUrl).PathAndQuery);
        Assert.Equal("http://localhost/done?sessionId=free-1", response.Headers.Location.ToString());
        Assert.Contains("free-1", fixture.Api.CompletedSessions);
    }

    [Fact]
    public async Task An_unknown_return_status_only_redirects()
    {
        // failed is neither succeeded nor aborted, so the page must only redirect and the session
        // must stay uncompleted.
        var response = await fixture.CreateClient().GetAsync("/complete-payment?sessionId=unpaid-1&redirect_status=failed");

        Assert.Equal("http://localhost/done?sessionId=unpaid-1", response.Headers.Location.ToString());
        Assert.DoesNotContain("unpaid-1", fixture.Api.CompletedSessions);
    }
}
