using System;
using System.Linq;
using System.Reflection;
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
    /// calls, sets DataTotalCount to the total given and calls SetButtonEnable().
    /// </summary>
    internal sealed class PagerHost : IDisposable
    {
        private readonly Form _form = new Form { Width = 820 };
        private readonly int _total;
        private readonly Func<Task> _setButtonEnable;
        public readonly UserControlBase Pager;
        public readonly PageModel Model;
        public int Reloads;

        /// <summary>
        /// Shows the form and runs the reload once, as a host fills its list when shown.
        /// </summary>
        public PagerHost(bool report, int total = 95)
        {
            _total = total;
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
            _form.Controls.Add(Pager);
            _form.Show();
            Application.DoEvents();
            Reload().Wait();
        }

        private async Task Reload()
        {
            Reloads++;
            Model.DataTotalCount = _total;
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

        /// <summary>
        /// Clicks the button and returns the text of the warning box it opens, closing the box;
        /// null when none opens.
        /// </summary>
        public string ClickForWarning(string name)
        {
            string text = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
                    if (box != null)
                    {
                        timer.Stop();
                        // Mono's message box keeps its text in this field.
                        text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        box.Close();
                    }
                };
                timer.Start();
                Click(name);
            }
            return text;
        }

        public void Dispose()
        {
            _form.Dispose();
        }
    }
}
