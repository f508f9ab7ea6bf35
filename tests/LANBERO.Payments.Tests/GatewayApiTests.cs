/*
 * Checks the API's gateway listing and seeding over a shared ApiFactory, plus two pieces of code
 * that run without a host: the gateway view-model mapper and the PaymentMethodType lookups. The
 * seeding test starts a second factory on the same database file to mimic a restart, then reads
 * the gateway names. The list test deactivates a gateway with raw SQL and restores it in finally,
 * because the database is shared with the other tests of the class.
 */
using System.Net.Http.Json;
using System.Text.Json;
using LANBERO.Payments.Providers.Mappers;
using LANBERO.Payments.SQL.Entities;
using LANBERO.Payments.SQL.Types;
using LANBERO.Payments.ViewModels;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace LANBERO.Payments.Tests;

public class GatewayApiTests : IClassFixture<ApiFactory>
{
    private readonly ApiFactory api;

    public GatewayApiTests(ApiFactory api) => this.api = api;

    [Fact]
    public async Task Start_seeds_each_gateway_once_and_a_restart_adds_nothing()
    {
        // restarted shares api's file, so starting it runs startup again against a database that
        // already holds the gateways.
        using (var restarted = new ApiFactory { DatabaseFile = api.DatabaseFile })
        {
            // CreateClient starts each host; api starts first, so restarted meets data already
            // seeded.
            api.CreateClient();
            restarted.CreateClient();
        }

        var names = api.Query(db => db.Set<PaymentGateway>().Select(g => g.Name).OrderBy(n => n).ToList());
        // Exactly two names in order; a gateway added twice by the second start would show up as
        // an extra name.
        Assert.Equal(new[] { "Bank Transfer", "Stripe Payment" }, names);
        var stripeType = api.Query(db => db.Set<StripePaymentType>().Include(t => t.PaymentGateway).Single());
        // IsType needs the exact class, so the Stripe gateway row must load as
        // StripePaymentGateway.
        Assert.IsType<StripePaymentGateway>(stripeType.PaymentGateway);
        Assert.True(stripeType.IsTest && stripeType.IsDefault && stripeType.IsActive);
        Assert.Equal(PaymentMethodType.CREDITCARD.Id, stripeType.PaymentMethodId);
    }

    [Fact]
    public async Task List_shows_active_gateways_and_one_gateway_is_found_even_when_inactive()
    {
        var client = api.CreateClient();
        var list = await client.GetFromJsonAsync<JsonElement>("api/paymentgateway");
        Assert.True(list.GetProperty("succeeded").GetBoolean());
        Assert.Contains(list.GetProperty("data").EnumerateArray(), g => g.GetProperty("gatewayName").GetString() == "Bank Transfer");

        var bankId = api.GatewayId("Bank Transfer");
        // The interpolated bankId is sent as a SQL parameter by ExecuteSql.
        api.Query(db => db.Database.ExecuteSql($"UPDATE PaymentGateway SET IsActive = 0 WHERE Id = {bankId}"));
        try
        {
            list = await client.GetFromJsonAsync<JsonElement>("api/paymentgateway");
            // The inactive gateway must drop out of the list, leaving only Stripe.
            Assert.Equal(new[] { "Stripe Payment" }, list.GetProperty("data").EnumerateArray().Select(g => g.GetProperty("gatewayName").GetString()));

            // Asked for by id, the inactive gateway must still be returned.
            var one = await client.GetFromJsonAsync<JsonElement>($"api/paymentgateway/{bankId}");
            Assert.Equal("Bank Transfer", one.GetProperty("data").GetProperty("gatewayName").GetString());
            Assert.Equal(bankId, one.GetProperty("data").GetProperty("id").GetGuid());
        }
        finally
        {
            api.Query(db => db.Database.ExecuteSql($"UPDATE PaymentGateway SET IsActive = 1 WHERE Id = {bankId}"));
        }
    }

    [Fact]
    public void Mapper_fills_a_given_view_and_maps_back_as_active_and_production_ready()
    {
        var mapper = new PaymentGatewayViewModelMapper();
        var view = new PaymentGatewayViewModel();
        var gateway = new PaymentGateway { Id = Guid.NewGuid(), Name = "Stripe Payment", IsActive = false };

        // Map with a target fills and returns that same instance rather than a new one.
        Assert.Same(view, mapper.Map(gateway, view));
        Assert.Equal((gateway.Id, "Stripe Payment"), (view.Id, view.GatewayName));

        var back = mapper.Map(view);
        // Mapping back sets IsActive and IsProductionReady to true even though the source was
        // inactive, so these flags do not round-trip.
        Assert.True(back.IsActive && back.IsProductionReady);
        Assert.Equal((gateway.Id, gateway.Name), (back.Id, back.Name));
    }

    /// <summary>
    /// A second PaymentMethodType subclass, used to show that GetAll lists only the values of the
    /// type asked for and that a value of another type is not equal.
    /// </summary>
    private class WalletMethodType : PaymentMethodType
    {
        public static readonly WalletMethodType WALLET = new WalletMethodType(4, "WALLET");

        public WalletMethodType(int id, string name) : base(id, name) { }
    }

    [Fact]
    public void Payment_method_types_are_found_by_value_and_name_and_equal_by_type_and_id()
    {
        Assert.Same(PaymentMethodType.CASH, PaymentMethodType.FromValue<PaymentMethodType>(1));
        // The display name is looked up as written, which here differs from the field name.
        Assert.Same(PaymentMethodType.ELECTRONICBANKTRANSFER, PaymentMethodType.FromDisplayName<PaymentMethodType>("ELECTRONIC BANK TRF"));
        // A lookup that matches nothing throws InvalidOperationException rather than returning
        // null.
        Assert.Throws<InvalidOperationException>(() => PaymentMethodType.FromValue<PaymentMethodType>(99));
        Assert.Throws<InvalidOperationException>(() => PaymentMethodType.FromDisplayName<PaymentMethodType>("cash"));
        Assert.Equal(new[] { WalletMethodType.WALLET }, PaymentMethodType.GetAll<WalletMethodType>());

        // Equality ignores the display name: same type and id are equal.
        Assert.True(PaymentMethodType.CASH.Equals(new PaymentMethodType(1, "other name")));
        Assert.False(PaymentMethodType.CREDITCARD.Equals(WalletMethodType.WALLET));
        // CompareTo orders by value, so CHEQUE sorts after CASH, whose value is 1.
        Assert.True(PaymentMethodType.CHEQUE.CompareTo(PaymentMethodType.CASH) > 0);
    }
}
