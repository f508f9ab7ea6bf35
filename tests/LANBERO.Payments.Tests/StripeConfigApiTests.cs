/*
 * Tests the Stripe settings endpoints of the API: reading by gateway id, saving with a version
 * check, refusing callers without the admin key, and refusing bodies that are not a JSON object.
 * The tests share one ApiFactory and so one Stripe row. The version test therefore reads the
 * current version before saving instead of assuming a value.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using LANBERO.Payments.SQL.Entities;
using Xunit;

namespace LANBERO.Payments.Tests;

public class StripeConfigApiTests : IClassFixture<ApiFactory>
{
    private readonly ApiFactory api;

    public StripeConfigApiTests(ApiFactory api) => this.api = api;

    [Fact]
    public async Task Settings_are_read_by_gateway_id()
    {
        var settings = await api.CreateClient().GetFromJsonAsync<JsonElement>($"api/stripeconfig/{api.GatewayId("Stripe Payment")}");

        Assert.True(settings.GetProperty("succeeded").GetBoolean());
        // The webhook address is answered as a relative path.
        Assert.Equal("api/stripe/webhook", settings.GetProperty("data").GetProperty("webHookUrl").GetString());
        Assert.True(settings.GetProperty("data").GetProperty("isTest").GetBoolean());
    }

    [Fact]
    public async Task Settings_are_saved_with_the_stored_version_and_a_stale_version_saves_nothing()
    {
        var client = api.CreateClient();
        var url = $"api/stripeconfig/{api.GatewayId("Stripe Payment")}";
        var before = (await client.GetFromJsonAsync<JsonElement>(url)).GetProperty("data").GetProperty("version").GetInt64();

        var saved = await api.SaveStripeKeys(before, "pk_test_first");
        Assert.True(saved.GetProperty("succeeded").GetBoolean());
        var stored = (await client.GetFromJsonAsync<JsonElement>(url)).GetProperty("data");
        Assert.Equal(("pk_test_first", "sk_test_tests", "whsec_tests"),
            (stored.GetProperty("publicKey").GetString(), stored.GetProperty("secretKey").GetString(), stored.GetProperty("webHookSecret").GetString()));
        // A successful save changes the stored version, which makes the old one stale.
        Assert.NotEqual(before, stored.GetProperty("version").GetInt64());

        // Sends the version from before the first save, so it must be refused and change nothing.
        var stale = await api.SaveStripeKeys(before, "pk_test_stale");
        Assert.False(stale.GetProperty("succeeded").GetBoolean());
        stored = (await client.GetFromJsonAsync<JsonElement>(url)).GetProperty("data");
        Assert.Equal("pk_test_first", stored.GetProperty("publicKey").GetString());
    }

    [Theory]
    [InlineData(null)]
    [InlineData("Bearer not-the-admin-key")]
    public async Task Gateways_and_settings_are_refused_to_a_caller_not_signed_in_as_payment_admin(string authorization)
    {
        // Server.CreateClient skips ApiFactory.ConfigureClient, so no admin key is added; the
        // theory then adds either no header or a wrong key.
        var client = api.Server.CreateClient();
        if (authorization != null)
        {
            client.DefaultRequestHeaders.Add("Authorization", authorization);
        }
        var id = api.GatewayId("Stripe Payment");

        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("api/paymentgateway")).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync($"api/paymentgateway/{id}")).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync($"api/stripeconfig/{id}")).StatusCode);
        var patch = await client.PatchAsJsonAsync($"api/stripeconfig/{id}", new { publicKey = "pk_test_anonymous", version = 1 });
        Assert.Equal(HttpStatusCode.Unauthorized, patch.StatusCode);
        // The refused PATCH must not reach the database.
        Assert.NotEqual("pk_test_anonymous", api.Query(db => db.Set<StripePaymentType>().Single().PublicKey));
    }

    [Theory]
    [InlineData("[1, 2]")]
    [InlineData("")]
    public async Task A_body_that_is_not_a_settings_object_is_refused(string body)
    {
        // A JSON array and an empty body both fail to bind to the settings object and must answer
        // 400.
        var response = await api.CreateClient().PatchAsync($"api/stripeconfig/{api.GatewayId("Stripe Payment")}",
            new StringContent(body, Encoding.UTF8, "application/json"));

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
    }
}
