using System.Net.Http.Headers;
using LANBERO.Payments.Constants;
using LANBERO.Payments.UI.Providers.Services.Interface;
using LANBERO.UI.Templates.Services;
using LANBERO.UI.Templates.Services.Interfaces;
using PaymentSessionOwner;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddRazorPages();
// Every call to the API goes through this named client; PortalApiUrl is the API's address, and
// PaymentAdminKey the key that signs the calls in as a payment admin.
builder.Services.AddHttpClient(PaymentAPIConstants.PORTAL_API_CLIENT_NAME, client =>
{
    client.BaseAddress = new Uri(builder.Configuration["PortalApiUrl"]);
    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", builder.Configuration["PaymentAdminKey"]);
});
builder.Services.AddScoped<IHttpClientService, HttpClientService>();
builder.Services.AddSingleton<IPaymentSession, SessionFilePaymentSession>();

var app = builder.Build();

app.MapRazorPages();
app.Run();
