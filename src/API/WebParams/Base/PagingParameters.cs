/*
 * Paging input that defaults to page 1 with 25 per page.
 */
namespace TorroRex.Entities.API.WebParams.Base
{
    public class PagingParameters
    {
        public int? Page { get; set; } = 1;

        public int? PerPage { get; set; } = 25;
    }
}
