/*
 * Drives the admin pages of the UI through UiFixture, whose UI host sends its API calls to an
 * in-memory API server, and checks both the rendered HTML and the rows the API stores. All tests
 * in the class share one fixture, so they share one database and one set of gateways, and each
 * looks up gateway ids by name instead of assuming them. The Stripe form test reads hidden fields
 * from a freshly rendered form and posts them back. It therefore relies on the page rendering the
 * anti-forgery token and the Version field as named inputs.
 */
using System.Net;
using System.Text.RegularExpressions;
using LANBERO.Payments.SQL.Entities;
using Xunit;

namespace LANBERO.Payments.Tests;

public class AdminUiTests : IClassFixture<UiFixture>
{
    /// <summary>
    /// xUnit builds one UiFixture for this class, shares it across every test here and disposes it
    /// after the last one.
    /// </summary>
    private readonly UiFixture fixture;

    public AdminUiTests(UiFixture fixture) => this.fixture = fixture;

    [Fact]
    public async Task Pages_show_the_layout_with_the_compiled_header_and_its_brand()
    {
        var page = await fixture.CreateClient().GetStringAsync("/payment-gateway");

        Assert.Contains("class=\"nk-header-menu ms-auto\"", page);
        Assert.Contains("<strong>LANBERO Payments</strong>", page);
        // The \s* allows any whitespace between the link and its text span, so the match does not
        // depend on the layout's indentation.
        Assert.Matches("<a href=\"/payment-gateway\" class=\"nk-menu-link\">\\s*<span class=\"nk-menu-text\">Payment Gateways</span>", page);
    }

    [Fact]
    public async Task Gateway_list_links_each_seeded_gateway_to_its_view()
    {
        var page = await fixture.CreateClient().GetStringAsync("/payment-gateway");

        // Ids come from the API's database by name rather than being written into the test.
        Assert.Contains($"<a href=\"/payment-gateway/view/{fixture.Api.GatewayId("Stripe Payment")}\">Stripe Payment</a>", page);
        Assert.Contains($"<a href=\"/payment-gateway/view/{fixture.Api.GatewayId("Bank Transfer")}\">Bank Transfer</a>", page);
    }

    [Fact]
    public async Task Gateway_view_shows_the_stripe_panel_and_a_gateway_without_a_panel_is_not_found()
    {
        var client = fixture.CreateClient();
        var stripeId = fixture.Api.GatewayId("Stripe Payment");
        var page = await client.GetStringAsync($"/payment-gateway/view/{stripeId}");

        Assert.Contains("Payment Config", page);
        Assert.Contains($"href=\"/payment-gateway/stripe/{stripeId}\"", page);
        // Checks order as well as presence: the Stripe panel link must come before the All Orders
        // section.
        Assert.True(page.IndexOf("/payment-gateway/stripe/") < page.IndexOf("All Orders"));
        // Bank Transfer exists but has no settings panel, and a random Guid matches no gateway;
        // both must answer 404.
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"/payment-gateway/view/{fixture.Api.GatewayId("Bank Transfer")}")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"/payment-gateway/view/{Guid.NewGuid()}")).StatusCode);
    }

    /// <summary>
    /// Takes the value attribute of the first tag whose name attribute matches, with name before
    /// value in the same tag. The value is HTML-decoded so entities compare as raw text. A failed
    /// match yields an empty string, because Groups[1].Value of a failed match is empty.
    /// </summary>
    private static string Field(string page, string name) =>
        WebUtility.HtmlDecode(Regex.Match(page, $"name=\"{Regex.Escape(name)}\"[^>]*value=\"([^\"]*)\"").Groups[1].Value);

    [Fact]
    public async Task Stripe_settings_page_saves_the_form_and_refuses_a_stale_one()
    {
        var client = fixture.CreateClient();
        var url = $"/payment-gateway/stripe/{fixture.Api.GatewayId("Stripe Payment")}";
        var form = await client.GetStringAsync(url);
        // No other test in this class saves settings, so the form still shows the value stored
        // before any save.
        Assert.Equal("[PUBLIC KEY]", Field(form, "PageViewModel.PublicKey"));

        // Every body reuses the token and Version of the first GET. The second POST therefore
        // carries a Version that the first save has already replaced.
        HttpContent Post(string publicKey) => new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["__RequestVerificationToken"] = Field(form, "__RequestVerificationToken"),
            ["PageViewModel.Version"] = Field(form, "PageViewModel.Version"),
            ["PageViewModel.PublicKey"] = publicKey,
            ["PageViewModel.SecretKey"] = "sk_test_ui",
            ["PageViewModel.WebHookSecret"] = "whsec_ui",
            ["PageViewModel.IsTest"] = "false"
        });

        var saved = await (await client.PostAsync(url, Post("pk_test_ui"))).Content.ReadAsStringAsync();
        Assert.Contains("The settings were saved.", saved);
        // After a successful save the page loads the model again, so it shows the new Version a
        // further POST would need.
        Assert.NotEqual(Field(form, "PageViewModel.Version"), Field(saved, "PageViewModel.Version"));
        // Single() also checks that the save updated the one Stripe row rather than adding
        // another.
        var stored = fixture.Api.Query(db => db.Set<StripePaymentType>().Single());
        Assert.Equal(("pk_test_ui", "sk_test_ui", "whsec_ui", false), (stored.PublicKey, stored.SecretKey, stored.WebHookSecret, stored.IsTest));

        var stale = await (await client.PostAsync(url, Post("pk_test_stale"))).Content.ReadAsStringAsync();
        Assert.Contains("The settings were not saved", stale);
        // The refused POST must leave the key written by the first save.
        Assert.Equal("pk_test_ui", fixture.Api.Query(db => db.Set<StripePaymentType>().Single().PublicKey));
    }
}
