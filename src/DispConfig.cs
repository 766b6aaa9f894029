using System.Collections.Generic;

namespace Garretor.Dispenser
{
    /// <summary>
    /// The dispenser settings, as DispConfig.xml holds them.
    /// </summary>
    public class DispConfig
    {
        public PageConfig Page { get; set; }
    }

    public class PageConfig
    {
        public int PageSize { get; set; }

        public List<int> PageSizeList { get; set; }
    }
}
