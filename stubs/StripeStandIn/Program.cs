// Stand-in for Stripe's API (a billing service, which is not rebuilt here). Stripe.net keeps calling
// https://api.stripe.com; the caller's process reaches this stand-in through two settings:
// HTTPS_PROXY at the CONNECT proxy below (127.0.0.1:ProxyPort), which tunnels to this program's own
// HTTPS endpoint, and SSL_CERT_FILE at the certificate for api.stripe.com that it makes at start
// and writes to CertFile (written last, once both ports listen).
// It keeps customers, payment intents and setup intents in memory and answers only the calls the
// project makes. It answers unpaid: an intent stays unpaid until POST /v1/payment_intents/{id}/confirm
// (the call Stripe.js makes from the payer's browser) pays it.
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;

var builder = WebApplication.CreateBuilder(args);
var proxyPort = builder.Configuration.GetValue("ProxyPort", 12111);
var certFile = builder.Configuration["CertFile"] ?? "stripe-stand-in.pem";

using var key = RSA.Create(2048);
var request = new CertificateRequest("CN=api.stripe.com", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
var names = new SubjectAlternativeNameBuilder();
names.AddDnsName("api.stripe.com");
request.CertificateExtensions.Add(names.Build());
request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, 0, l => l.UseHttps(certificate)));

var app = builder.Build();
var customers = new ConcurrentDictionary<string, Dictionary<string, object>>();
var paymentIntents = new ConcurrentDictionary<string, Dictionary<string, object>>();
var setupIntents = new ConcurrentDictionary<string, Dictionary<string, object>>();

// Any non-empty key is accepted, whereas Stripe answers 401 to a key it does not know, not only to
// a missing one.
app.Use(async (context, next) =>
{
    // The API key comes as a bearer token or as the user name of basic authentication.
    var authorization = context.Request.Headers.Authorization.ToString();
    var apiKey = authorization.StartsWith("Bearer ") ? authorization["Bearer ".Length..]
        : authorization.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(authorization["Basic ".Length..])).Split(':')[0]
        : "";
    if (apiKey.Trim().Length == 0)
    {
        await Error(context, 401, "You did not provide an API key.");
        return;
    }
    await next();
});

app.MapGet("/v1/customers/search", (HttpContext context) =>
{
    // Only a single clause of the form metadata['key']:'value' is understood, while Stripe's
    // search takes other fields, operators and several clauses; Stripe may also list a new
    // customer in search only after a delay, whereas here it is found at once.
    var match = Regex.Match(context.Request.Query["query"].ToString(), @"^metadata\['([^']+)'\]:'((?:[^'\\]|\\.)*)'$");
    if (!match.Success)
    {
        return Error(context, 400, "This stand-in searches customers by one metadata value only.");
    }
    var value = Regex.Replace(match.Groups[2].Value, @"\\(.)", "$1");
    var found = customers.Values
        .Where(c => ((Dictionary<string, string>)c["metadata"]).GetValueOrDefault(match.Groups[1].Value) == value)
        .ToList();
    return context.Response.WriteAsJsonAsync(new Dictionary<string, object>
    {
        ["object"] = "search_result", ["url"] = "/v1/customers/search", ["has_more"] = false, ["data"] = found
    });
});

app.MapPost("/v1/customers", async (HttpContext context) =>
{
    var form = await Form(context);
    var customer = NewObject("customer", "cus_");
    customer["email"] = form["email"].ToString();
    customer["name"] = form["name"].ToString();
    customer["metadata"] = form.Keys.Where(k => k.StartsWith("metadata["))
        .ToDictionary(k => k["metadata[".Length..^1], k => form[k].ToString());
    customers[(string)customer["id"]] = customer;
    await context.Response.WriteAsJsonAsync(customer);
});

// Parameters other than those read below, such as confirm, are ignored, so an intent is never
// confirmed at creation, unlike Stripe with confirm=true.
app.MapPost("/v1/payment_intents", async (HttpContext context) =>
{
    var form = await Form(context);
    if (!long.TryParse(form["amount"], out var amount) || amount < 1 || string.IsNullOrEmpty(form["currency"]))
    {
        await Error(context, 400, "A positive amount and a currency are required.");
        return;
    }
    var intent = NewObject("payment_intent", "pi_");
    intent["client_secret"] = $"{intent["id"]}_secret_{Guid.NewGuid():N}";
    intent["amount"] = amount;
    intent["currency"] = form["currency"].ToString();
    intent["customer"] = Optional(form["customer"]);
    intent["setup_future_usage"] = Optional(form["setup_future_usage"]);
    intent["payment_method"] = Optional(form["payment_method"]);
    intent["status"] = intent["payment_method"] == null ? "requires_payment_method" : "requires_confirmation";
    paymentIntents[(string)intent["id"]] = intent;
    await context.Response.WriteAsJsonAsync(intent);
});

app.MapGet("/v1/payment_intents/{id}", (HttpContext context, string id) =>
    paymentIntents.TryGetValue(id, out var intent)
        ? context.Response.WriteAsJsonAsync(intent)
        : Error(context, 404, $"No such payment_intent: '{id}'"));

// The payer's own confirmation: attaches the payment method (a new card when none is given) and pays.
app.MapPost("/v1/payment_intents/{id}/confirm", async (HttpContext context, string id) =>
{
    if (!paymentIntents.TryGetValue(id, out var intent))
    {
        await Error(context, 404, $"No such payment_intent: '{id}'");
        return;
    }
    var form = await Form(context);
    // Stripe refuses a confirmation without a payment method, but here a new pm_ id is made up;
    // the intent then always goes straight to succeeded, with none of Stripe's processing,
    // declines or requires_action.
    intent["payment_method"] = Optional(form["payment_method"]) ?? intent["payment_method"] ?? $"pm_{Guid.NewGuid():N}";
    intent["status"] = "succeeded";
    await context.Response.WriteAsJsonAsync(intent);
});

app.MapPost("/v1/setup_intents", async (HttpContext context) =>
{
    var form = await Form(context);
    var intent = NewObject("setup_intent", "seti_");
    intent["client_secret"] = $"{intent["id"]}_secret_{Guid.NewGuid():N}";
    intent["customer"] = Optional(form["customer"]);
    intent["payment_method_types"] = form.Keys.Where(k => k.Contains("payment_method_types[")).Select(k => form[k].ToString()).ToList();
    intent["status"] = "requires_payment_method";
    setupIntents[(string)intent["id"]] = intent;
    await context.Response.WriteAsJsonAsync(intent);
});

await app.StartAsync();
var httpsPort = new Uri(app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First()).Port;
var listener = new TcpListener(IPAddress.Loopback, proxyPort);
listener.Start();
File.WriteAllText(certFile, certificate.ExportCertificatePem());
Console.WriteLine($"Stripe stand-in: proxy on 127.0.0.1:{proxyPort}, certificate in {certFile}");
try
{
    while (true)
    {
        _ = Tunnel(await listener.AcceptTcpClientAsync(app.Lifetime.ApplicationStopping), httpsPort);
    }
}
catch (OperationCanceledException)
{
}

static Dictionary<string, object> NewObject(string kind, string prefix) => new()
{
    ["id"] = prefix + Guid.NewGuid().ToString("N")[..24],
    ["object"] = kind,
    ["created"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
    ["livemode"] = false,
};

static async Task<IFormCollection> Form(HttpContext context) =>
    context.Request.HasFormContentType ? await context.Request.ReadFormAsync() : FormCollection.Empty;

static string Optional(Microsoft.Extensions.Primitives.StringValues value) => string.IsNullOrEmpty(value) ? null : value.ToString();

static Task Error(HttpContext context, int status, string message)
{
    context.Response.StatusCode = status;
    return context.Response.WriteAsJsonAsync(new { error = new { type = "invalid_request_error", message } });
}

// Answers one CONNECT to api.stripe.com:443 and tunnels the connection to the HTTPS endpoint.
static async Task Tunnel(TcpClient client, int httpsPort)
{
    using (client)
    {
        var stream = client.GetStream();
        var head = new StringBuilder();
        var one = new byte[1];
        while (!head.ToString().EndsWith("\r\n\r\n"))
        {
            if (await stream.ReadAsync(one) == 0)
            {
                return;
            }
            head.Append((char)one[0]);
        }
        if (!head.ToString().StartsWith("CONNECT api.stripe.com:443 "))
        {
            await stream.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 403 Forbidden\r\nContent-Length: 0\r\n\r\n"));
            return;
        }
        using var upstream = new TcpClient();
        await upstream.ConnectAsync(IPAddress.Loopback, httpsPort);
        await stream.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection Established\r\n\r\n"));
        var server = upstream.GetStream();
        await Task.WhenAny(stream.CopyToAsync(server), server.CopyToAsync(stream));
    }
}
