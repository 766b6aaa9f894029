/*
 * Runs a demo form with two lists of generated rows, each paged by its own pager docked below it,
 * and a language picker on top. Each pager gets a reload callback that fills its list with the
 * current page of rows, stores the row total in the model and then has the pager refresh its
 * buttons; both callbacks run once when the form is shown.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Garretor.Dispenser.Entities.Pages;
using Garretor.Dispenser.UI.UserControls.Pages;
using Garretor.Internationalization;

namespace Garretor.Dispenser.UI.Example
{
    /// <summary>
    /// Hosts both paging controls: N generated rows (first argument, 95 when none) in two lists,
    /// one paged by UcPage and one by UcReportPage, and a language choice above them.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            // A non-numeric argument makes Parse throw and a negative one makes Range throw; 3
            // gives Row 1 to Row 3.
            int count = args.Length > 0 ? int.Parse(args[0]) : 95;
            string[] rows = Enumerable.Range(1, count).Select(i => $"Row {i}").ToArray();
            Application.EnableVisualStyles();

            var list = new ListBox { Dock = DockStyle.Fill };
            var reportList = new ListBox { Dock = DockStyle.Fill };
            // Declared before the lambdas so they can capture the pagers, which are only read once
            // the callbacks run.
            UcPage page = null;
            UcReportPage reportPage = null;
            Func<Task> reload = async () =>
            {
                // Filled first so DataTotalCount is set before SetButtonEnable reads it.
                ShowPage(list, rows, page.PageModel);
                await page.SetButtonEnable();
            };
            Func<Task> reportReload = async () =>
            {
                ShowPage(reportList, rows, reportPage.ReportPageModel);
                await reportPage.SetButtonEnable();
            };
            page = new UcPage(reload) { Dock = DockStyle.Bottom };
            reportPage = new UcReportPage(reportReload) { Dock = DockStyle.Bottom };

            var language = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            language.Items.AddRange(["zh_CN", "en_US", "ja_JP"]);
            // Set before the handler is attached, so no language change fires at start.
            language.SelectedIndex = 0;
            language.SelectedIndexChanged += (sender, e) => GlobalInternationalizationManager.Language.SetCurrentLanguage((string)language.SelectedItem);

            var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.AddRange([list, page]);
            split.Panel2.Controls.AddRange([reportList, reportPage]);

            var form = new Form { Text = "Garretor.Dispenser.UI example", Width = 820, Height = 600 };
            form.Controls.AddRange([split, language]);
            form.Shown += async (sender, e) =>
            {
                await reload();
                await reportReload();
            };
            Application.Run(form);
        }

        private static void ShowPage(ListBox list, string[] rows, PageModel model)
        {
            // Page 2 at size 20 skips 20 and takes Row 21 to Row 40; page 5 of 95 rows takes the
            // last 15.
            list.DataSource = rows.Skip((model.PageIndex - 1) * model.PageSize).Take(model.PageSize).ToList();
            model.DataTotalCount = rows.Length;
        }
    }
}
