using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Garretor.Dispenser.Entities.Pages;
using Garretor.Dispenser.UI.UserControls.Pages;
using Garretor.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Garretor.Dispenser.UI.Tests
{
    /// <summary>
    /// A host form with one pager under it, as a host joins it: the reload callback counts its
    /// calls, sets DataTotalCount to Total and calls SetButtonEnable().
    /// </summary>
    internal sealed class PagerHost : IDisposable
    {
        public readonly Form Form = new Form { Width = 820 };
        public readonly UserControlBase Pager;
        public readonly PageModel Model;
        public int Total = 95;
        public int Reloads;

        private readonly Func<Task> _setButtonEnable;

        /// <summary>
        /// Shows the form and runs the reload once, as a host fills its list when shown.
        /// </summary>
        public PagerHost(bool report)
        {
            if (report)
            {
                var reportPage = new UcReportPage(Reload);
                Pager = reportPage;
                Model = reportPage.ReportPageModel;
                _setButtonEnable = reportPage.SetButtonEnable;
            }
            else
            {
                var page = new UcPage(Reload);
                Pager = page;
                Model = page.PageModel;
                _setButtonEnable = page.SetButtonEnable;
            }
            Pager.Dock = DockStyle.Bottom;
            Form.Controls.Add(Pager);
            Form.Show();
            Application.DoEvents();
            Reload().Wait();
        }

        public async Task Reload()
        {
            Reloads++;
            Model.DataTotalCount = Total;
            await _setButtonEnable();
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Pager.Controls.Find(name, true)[0];
        }

        public void Click(string name)
        {
            Find<Button>(name).PerformClick();
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
