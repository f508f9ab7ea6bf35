// Stand-in for the maker's LANBERO.Domain.Service library (not served by any registry): only the
// members this project calls.
using System.Text.Json;
using Microsoft.AspNetCore.Mvc;

namespace LANBERO.Domain.Service.Providers.Mappers.Interfaces
{
    public interface IViewModelMapper<TView, TModel>
    {
        /// <summary>
        /// Maps a specific model to a target object.
        /// </summary>
        TView Map(TModel model);

        /// <summary>
        /// Maps a specific model to a target object.
        /// </summary>
        TModel Map(TView view);
    }
}

namespace LANBERO.Domain.Service.Extensions
{
    public static class ControllerBaseExtensions
    {
        /// <summary>
        /// Reads a JSON request body bound as object into T; null when the body is not a JSON
        /// object of that shape.
        /// </summary>
        public static T GetModel<T>(this ControllerBase controller, object requestBody) where T : class
        {
            if (requestBody is not JsonElement { ValueKind: JsonValueKind.Object } json)
            {
                return null;
            }
            try
            {
                return json.Deserialize<T>(JsonSerializerOptions.Web);
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
