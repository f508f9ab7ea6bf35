// Stand-in for the maker's DataContext.Shared.Library and Data.SQL.Client libraries (not served by
// any registry): only the members this project calls.
using System.Linq.Expressions;
using DataContext.Shared.Library.CRUD;
using ServiceUtility.Models;

namespace DataContext.Shared.Library.CRUD
{
    public class CRUDRepositoryParameter<T>
    {
        public Expression<Func<T, bool>> Filter { get; set; }
    }
}

namespace Data.SQL.Client.Operations
{
    /// <summary>
    /// A filtered fetch of one page (numbered from 1).
    /// </summary>
    public class FetchPagedOperation<T>
    {
        public CRUDRepositoryParameter<T> Parameter { get; private set; }
        public int Page { get; private set; }
        public int PageSize { get; private set; }

        public static FetchPagedOperation<T> BuildParameter(CRUDRepositoryParameter<T> parameter, int page, int pageSize)
        {
            return new FetchPagedOperation<T> { Parameter = parameter, Page = page, PageSize = pageSize };
        }
    }
}

namespace DataContext.Shared.Library.Extensions
{
    public static class ServiceResultExtensions
    {
        /// <summary>
        /// The same result with its data mapped.
        /// </summary>
        public static ServiceResult<TOut> CloneFrom<TIn, TOut>(this ServiceResult<TIn> source, Func<TIn, TOut> map)
        {
            return new ServiceResult<TOut> { Succeeded = source.Succeeded, Data = source.Data == null ? default : map(source.Data) };
        }

        /// <summary>
        /// The same result with each item of its data mapped.
        /// </summary>
        public static ServiceResult<IEnumerable<TOut>> CloneFromList<TIn, TOut>(this ServiceResult<IEnumerable<TIn>> source, Func<TIn, TOut> map)
        {
            return new ServiceResult<IEnumerable<TOut>> { Succeeded = source.Succeeded, Data = source.Data?.Select(map).ToList() };
        }
    }
}
