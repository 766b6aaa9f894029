using System.Collections.Generic;

namespace Garretor.Dispenser.Entities.Pages
{
    /// <summary>
    /// Paging state of a list. Pages count from 1; the host's reload sets DataTotalCount.
    /// </summary>
    public class PageModel
    {
        public int PageIndex { get; set; } = 1;

        public int PageSize { get; set; }

        public List<int> PageSizeList { get; } = new List<int>();

        public int DataTotalCount { get; set; }

        /// <summary>
        /// Pages that DataTotalCount records fill at PageSize; 0 with no records.
        /// </summary>
        public int PageCount => PageSize > 0 ? (DataTotalCount + PageSize - 1) / PageSize : 0;

        public bool FirstEnabled => PageIndex > 1;

        public bool LastEnabled => PageIndex < PageCount;
    }
}
