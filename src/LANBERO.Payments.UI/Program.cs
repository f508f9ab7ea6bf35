using LANBERO.Payments.Constants;
using LANBERO.Payments.UI.Providers.Services.Interface;
using LANBERO.UI.Templates.Services;
using LANBERO.UI.Templates.Services.Interfaces;
using PaymentSessionOwner;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddRazorPages();
// Every call to the API goes through this named client; PortalApiUrl is the API's address.
builder.Services.AddHttpClient(PaymentAPIConstants.PORTAL_API_CLIENT_NAME, client => client.BaseAddress = new Uri(builder.Configuration["PortalApiUrl"]));
builder.Services.AddScoped<IHttpClientService, HttpClientService>();
builder.Services.AddSingleton<IPaymentSession, SessionFilePaymentSession>();

var app = builder.Build();

app.MapRazorPages();
app.Run();
