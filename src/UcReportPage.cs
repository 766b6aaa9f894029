/*
 * Provides a report paging bar that changes a ReportPageModel on each button, page-number or
 * page-size action and then awaits the callback given to the constructor. The constructor fills
 * the model from the global dispenser configuration and attaches the button handlers. Load binds
 * the size list, applies the language and subscribes to language changes, which Disposed undoes.
 * SetButtonEnable copies the model's flags and counts to the controls.
 */
using Garretor.Internationalization;
using Garretor.Internationalization.Language;
using Garretor.Windows.Forms;
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using Garretor.Dispenser.Entities.Pages;
using System.Diagnostics;
using Garretor.Extensions.Windows.Forms;
namespace Garretor.Dispenser.UI.UserControls.Pages
{
    public partial class UcReportPage : UserControlBase
    {
        /// <summary>
        /// Awaited after each change to the page index or size; this control never fetches data
        /// itself.
        /// </summary>
        private readonly Func<Task> _funcTask;

        public ReportPageModel ReportPageModel { get; private set; }

        /// <summary>
        /// The callback and model are set before InitializeComponent, and wiring runs without a
        /// design-mode check or exception handling.
        /// </summary>
        public UcReportPage(Func<Task> funcTask)
        {
            _funcTask = funcTask;
            ReportPageModel = new ReportPageModel();
            InitializeComponent();

            BtnFirst.Click += BtnFirst_Click;
            BtnPrevious.Click += BtnPrevious_Click;
            BtnNext.Click += BtnNext_Click;
            BtnLast.Click += BtnLast_Click;
            BtnSkip.Click += BtnSkip_Click;
            this.Load += UcReportPage_Load;
            this.Disposed += UserControl_Disposed;

            // Reads GlobalManager, so construction depends on the global configuration being
            // available.
            InitPageModel();
        }

        /// <summary>
        /// Unsubscribes so the global language manager no longer references or calls this control
        /// once it is disposed; failures are ignored.
        /// </summary>
        private void UserControl_Disposed(object sender, System.EventArgs e)
        {
            if (!DesignMode)
            {
                try
                {
                    GlobalInternationalizationManager.Language.OnLanguageChanged -= OnLanguageChanged;
                }
                catch
                {

                }
            }
        }
        private void UcReportPage_Load(object sender, EventArgs e)
        {
            // Unlike the Load handler in UcPage, this has no try block, so binding or language
            // errors propagate to the caller of Load.
            if (!DesignMode)
            {
                CbbPageSize.DisplayMember = "Key";
                CbbPageSize.ValueMember = "Value";
                CbbPageSize.DataSource = ReportPageModel.PageSizeList;
                CbbPageSize.SelectedItem = ReportPageModel.PageSize;
                // Attached after DataSource and SelectedItem are assigned, so the initial binding
                // does not reset the page or invoke the callback.
                CbbPageSize.SelectedIndexChanged += CbbPageSize_SelectedIndexChanged;

                LoadLanguage();
                GlobalInternationalizationManager.Language.OnLanguageChanged += OnLanguageChanged;
            }

        }
        private void LoadLanguage()
        {
            string language = GlobalInternationalizationManager.Language.GetCurrentLanguage();
            string designLanguage = this.ToDesignLanguage(language);
            OnLanguageChanged(this, designLanguage);
        }
        /// <summary>
        /// Lowercases, then "en_GB" or "en" maps to "en", "ja_JP" or "ja" to "ja", and every other
        /// code, including "de_DE", to "zh". A null argument throws at ToLower.
        /// </summary>
        private string ToDesignLanguage(string setLanguage)
        {

            string newLanguage = setLanguage.ToLower();
            if (newLanguage.StartsWith("en_") || newLanguage == "en")
            {
                newLanguage = "en";
            }
            else if (newLanguage.StartsWith("ja_") || newLanguage == "ja")
            {
                newLanguage = "ja";
            }

            else
            {
                newLanguage = "zh";
            }
            return newLanguage;
        }
        /// <summary>
        /// Also sets the Skip button caption from the resources.
        /// </summary>
        private void SetView()
        {
            ControlExtensions.Invoke(this, () =>
            {
                lblPerPage.Text = GlobalInternationalizationManager.Language.Get(["garretor.dispenser.core", nameof(UcReportPage), "label4"]);
                lblPageItem.Text = GlobalInternationalizationManager.Language.Get(["garretor.dispenser.core", nameof(UcReportPage), "label5"]);
                lbDataTotalCount.Text = string.Format(GlobalInternationalizationManager.Language.Get(["garretor.dispenser.core", nameof(UcReportPage), "lbDataTotalCount"]), ReportPageModel.DataTotalCount);
                BtnSkip.Text = GlobalInternationalizationManager.Language.Get(["garretor.dispenser.core", nameof(UcReportPage), "BtnSkip"]);
            });
        }
        private void OnLanguageChanged(object sender, string e)
        {
            try
            {

                // Empty means re-read only the label texts; otherwise the language is applied and
                // the buttons and counters are refreshed. Exceptions are written to debug output.
                if (string.IsNullOrEmpty(e))
                {
                    this.SetView();
                }
                else
                {
                    string designLanguage = this.ToDesignLanguage(e);
                    ControlExtensions.Invoke(this, async () =>
                    {
                        this.SetLanguage(designLanguage);
                        await SetButtonEnable();
                    });
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message + Environment.NewLine + ex.StackTrace;
                System.Diagnostics.Debug.WriteLine(msg);
            }
        }
        /// <summary>
        /// Appends every configured size to the model's list, so a second call would duplicate
        /// entries.
        /// </summary>
        private void InitPageModel()
        {
            ReportPageModel.PageSize = GlobalManager.Instance.DispConfig.Page.PageSize;
            GlobalManager.Instance.DispConfig.Page.PageSizeList.ForEach(item =>
            {
                ReportPageModel.PageSizeList.Add(item);
            });
        }

        /// <summary>
        /// Previous and First share FirstEnabled; Next and Last share LastEnabled. Page 3 of 4
        /// shows "3/4". The task is already complete on return.
        /// </summary>
        public async Task SetButtonEnable()
        {
            ControlExtensions.Invoke(this, () =>
            {
                BtnFirst.Enabled = ReportPageModel.FirstEnabled;
                BtnPrevious.Enabled = ReportPageModel.FirstEnabled;
                BtnNext.Enabled = ReportPageModel.LastEnabled;
                BtnLast.Enabled = ReportPageModel.LastEnabled;
                lblIndex.Text = $"{ReportPageModel.PageIndex}/{ReportPageModel.PageCount}";
                // The total-count format is read from the UcPage resource section.
                lbDataTotalCount.Text = string.Format(GlobalInternationalizationManager.Language.Get(["garretor.dispenser.core", nameof(UcPage), "lbDataTotalCount"]), ReportPageModel.DataTotalCount);
            });


            await Task.CompletedTask;
        }

        private async void BtnPrevious_Click(object sender, EventArgs e)
        {
            // No bounds check here; enablement from SetButtonEnable governs whether this can run.
            ReportPageModel.PageIndex -= 1;
            await _funcTask();
        }

        private async void BtnNext_Click(object sender, EventArgs e)
        {
            ReportPageModel.PageIndex += 1;
            await _funcTask();
        }

        private async void BtnFirst_Click(object sender, EventArgs e)
        {
            ReportPageModel.PageIndex = 1;
            await _funcTask();
        }

        private async void BtnLast_Click(object sender, EventArgs e)
        {
            // Takes PageCount as it stands when clicked.
            ReportPageModel.PageIndex = ReportPageModel.PageCount;
            await _funcTask();
        }

        private async void BtnSkip_Click(object sender, EventArgs e)
        {
            // Blank text is ignored. A non-integer or a value outside 1..PageCount warns and
            // returns, using UcPage warning texts. With PageCount 4, "0" and "5" are rejected, and
            // the current page number causes no reload.
            if (!string.IsNullOrWhiteSpace(txtPageIndex.Text))
            {
                if (!int.TryParse(txtPageIndex.Text, out var pageIndex))
                {
                    this.MessageBoxWarning(GlobalInternationalizationManager.Language.Get(["garretor.dispenser.core", nameof(UcPage), "MessageBoxWarning1"]));
                    return;
                }

                if (pageIndex <= 0 || pageIndex > ReportPageModel.PageCount)
                {
                    this.MessageBoxWarning(GlobalInternationalizationManager.Language.Get(["garretor.dispenser.core", nameof(UcPage), "MessageBoxWarning2"]));
                    return;
                }

                if (ReportPageModel.PageIndex != pageIndex)
                {
                    ReportPageModel.PageIndex = pageIndex;
                    await _funcTask();
                }
            }
        }

        private async void CbbPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only when the selected item is a boxed int, resetting to page 1 before applying
            // the new size.
            if (CbbPageSize.SelectedIndex > -1)
            {
                if (CbbPageSize.SelectedItem is int pageSize)
                {
                    ReportPageModel.PageIndex = 1;
                    ReportPageModel.PageSize = pageSize;
                    await _funcTask();
                }
            }
        }
    }
}
