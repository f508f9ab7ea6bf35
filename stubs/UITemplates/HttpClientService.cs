// Stand-in for the maker's LANBERO.UI.Templates library (not served by any registry): only the
// members this project calls.
using System.Net.Http.Json;
using LANBERO.UI.Templates.Contexts;
using LANBERO.UI.Templates.Services.Interfaces;

namespace LANBERO.UI.Templates.Contexts
{
    /// <summary>
    /// One call to an API: the address, the body sent as JSON, and the name of the HttpClient.
    /// </summary>
    public class HttpRequestContext
    {
        public static HttpRequestContext Builder => new HttpRequestContext();

        public string Url { get; private set; }
        public object Model { get; private set; }
        public string ClientKey { get; private set; }

        public HttpRequestContext SetUrl(string url)
        {
            Url = url;
            return this;
        }

        public HttpRequestContext SetModel(object model)
        {
            Model = model;
            return this;
        }

        public HttpRequestContext SetClientKey(string clientKey)
        {
            ClientKey = clientKey;
            return this;
        }
    }

    /// <summary>
    /// The answer of a call, read from its JSON.
    /// </summary>
    public class HttpResponseContext<T>
    {
        public T ContextResult { get; set; }
    }
}

namespace LANBERO.UI.Templates.Extensions
{
    public static class HttpResponseContextExtensions
    {
        public static T GetResult<T>(this HttpResponseContext<T> response) => response.ContextResult;
    }
}

namespace LANBERO.UI.Templates.Services.Interfaces
{
    public interface IHttpClientService
    {
        Task<HttpResponseContext<T>> GetAsync<T>(HttpRequestContext request);
        Task<HttpResponseContext<T>> PostAsync<T>(HttpRequestContext request);
        Task<HttpResponseContext<T>> PatchAsync<T>(HttpRequestContext request);
    }
}

namespace LANBERO.UI.Templates.Services
{
    /// <summary>
    /// Sends the calls through the named HttpClient; an answer that is not a success throws.
    /// </summary>
    public class HttpClientService : IHttpClientService
    {
        private readonly IHttpClientFactory httpClientFactory;

        public HttpClientService(IHttpClientFactory httpClientFactory)
        {
            this.httpClientFactory = httpClientFactory ?? throw new ArgumentNullException(nameof(httpClientFactory));
        }

        public Task<HttpResponseContext<T>> GetAsync<T>(HttpRequestContext request) => SendAsync<T>(HttpMethod.Get, request);

        public Task<HttpResponseContext<T>> PostAsync<T>(HttpRequestContext request) => SendAsync<T>(HttpMethod.Post, request);

        public Task<HttpResponseContext<T>> PatchAsync<T>(HttpRequestContext request) => SendAsync<T>(HttpMethod.Patch, request);

        private async Task<HttpResponseContext<T>> SendAsync<T>(HttpMethod method, HttpRequestContext request)
        {
            using var message = new HttpRequestMessage(method, request.Url);
            if (request.Model != null)
            {
                message.Content = JsonContent.Create(request.Model, request.Model.GetType());
            }
            using var response = await httpClientFactory.CreateClient(request.ClientKey).SendAsync(message);
            response.EnsureSuccessStatusCode();
            return new HttpResponseContext<T> { ContextResult = await response.Content.ReadFromJsonAsync<T>() };
        }
    }
}
