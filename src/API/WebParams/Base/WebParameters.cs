/*
 * Adds sorting to paging, by Id descending by default.
 */
namespace TorroRex.Entities.API.WebParams.Base
{
    public class WebParameters : PagingParameters
    {
        public string Sort { get; set; } = "Id";

        public string SortDir { get; set; } = "DESC";

        /// <summary>
        /// Sets Page and PerPage to null, dropping their defaults of 1 and 25.
        /// </summary>
        public void StripPaging()
        {
            Page = null;
            PerPage = null;
        }
    }
}
