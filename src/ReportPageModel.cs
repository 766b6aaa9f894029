namespace Garretor.Dispenser.Entities.Pages
{
    /// <summary>
    /// Paging state of a report list; the same rules as PageModel.
    /// </summary>
    public class ReportPageModel : PageModel
    {
    }
}
