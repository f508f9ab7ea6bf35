// Stand-in for the maker's ServiceUtility library (not served by any registry): only the members
// this project calls.
namespace ServiceUtility.Models;

/// <summary>
/// Outcome of a service call: the data it produced and whether it succeeded.
/// </summary>
public class ServiceResult<T>
{
    public T Data { get; set; }
    public bool Succeeded { get; set; }
}
