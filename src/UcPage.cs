/*
 * Provides a paging bar whose buttons, page-number box and page-size list change a PageModel and
 * then await the callback passed to the constructor, which acts on the new page. The constructor
 * copies the default page size and the size list from the global dispenser configuration into the
 * model. Load binds the size list, applies the current language and subscribes to language
 * changes, and Disposed removes that subscription. SetButtonEnable pushes the model's enable
 * flags, the "index/count" text and the total count to the controls.
 */
using Garretor.Internationalization;
using Garretor.Internationalization.Language;
using Garretor.Windows.Forms;
using System.Diagnostics;
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using Garretor.Dispenser.Entities.Pages;
using Garretor.Extensions.Windows.Forms;

namespace Garretor.Dispenser.UI.UserControls.Pages
{
    public partial class UcPage : UserControlBase
    {
        /// <summary>
        /// Awaited after every change to the page index or page size; the control only edits the
        /// model and never loads data itself.
        /// </summary>
        private readonly Func<Task> _funcTask;

        public PageModel PageModel { get; private set; }

        public UcPage(Func<Task> funcTask)
        {
            // InitializeComponent runs first so the buttons exist before their Click handlers are
            // attached below.
            InitializeComponent();
            try
            {

                // Wiring happens only outside design mode, and any exception here is swallowed,
                // leaving the control with whatever was set before the failure.
                if (!DesignMode)
                {
                    _funcTask = funcTask;
                    PageModel = new PageModel();

                    BtnFirst.Click += BtnFirst_Click;
                    BtnPrevious.Click += BtnPrevious_Click;
                    BtnNext.Click += BtnNext_Click;
                    BtnLast.Click += BtnLast_Click;
                    BtnSkip.Click += BtnSkip_Click;
                    this.Load += UcPage_Load;
                    this.Disposed += UserControl_Disposed;

                    InitPageModel();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Removes the handler added in Load so the global language manager stops holding and
        /// calling this control after disposal; errors are ignored.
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

        private void UcPage_Load(object sender, EventArgs e)
        {
            try
            {
                if (!DesignMode)
                {
                    // The list is bound and its initial item selected before SelectedIndexChanged
                    // is attached, so these assignments do not reset the page or call the
                    // callback.
                    CbbPageSize.DisplayMember = "Key";
                    CbbPageSize.ValueMember = "Value";
                    CbbPageSize.DataSource = PageModel.PageSizeList;
                    CbbPageSize.SelectedItem = PageModel.PageSize;
                    CbbPageSize.SelectedIndexChanged += CbbPageSize_SelectedIndexChanged;

                    LoadLanguage();
                    GlobalInternationalizationManager.Language.OnLanguageChanged += OnLanguageChanged;
                }
            }
            catch
            {

            }
        }

        private void LoadLanguage()
        {
            // Runs inside Load's try block, so a failure here is swallowed.
            string language = GlobalInternationalizationManager.Language.GetCurrentLanguage();
            string designLanguage = this.ToDesignLanguage(language);
            OnLanguageChanged(this, designLanguage);
        }
        /// <summary>
        /// Maps a language code to one of three resource languages after lowercasing: "en_US" or
        /// "en" gives "en", "ja_JP" or "ja" gives "ja", and anything else, such as "fr_FR" or
        /// "en-US" with a hyphen, gives "zh". A null argument throws at ToLower.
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
        ///// 语言改变通知事件响应
        private void OnLanguageChanged(object sender, string e)
        {
            try
            {
                // An empty argument only refreshes the label texts. A non-empty one sets the
                // control's language and then refreshes the buttons and counters. Exceptions go to
                // the debug output only.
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

        private void SetView()
        {
            ControlExtensions.Invoke(this, () =>
            {
                lblPerPage.Text = GlobalInternationalizationManager.Language.Get(["garretor.dispenser.core", nameof(UcPage), "label4"]);
                lblPageItem.Text = GlobalInternationalizationManager.Language.Get(["garretor.dispenser.core", nameof(UcPage), "label5"]);
                // The resource text is a format string whose placeholder receives DataTotalCount.
                lbDataTotalCount.Text = string.Format(GlobalInternationalizationManager.Language.Get(["garretor.dispenser.core", nameof(UcPage), "lbDataTotalCount"]), PageModel.DataTotalCount);
            });
        }
        /// <summary>
        /// Copies the configured default size and every configured size into the model. Items are
        /// appended, so a second call would add duplicates.
        /// </summary>
        private void InitPageModel()
        {
            PageModel.PageSize = GlobalManager.Instance.DispConfig.Page.PageSize;
            GlobalManager.Instance.DispConfig.Page.PageSizeList.ForEach(item =>
            {
                PageModel.PageSizeList.Add(item);
            });
        }

        /// <summary>
        /// Previous follows the First flag and Next follows the Last flag. On page 2 of 5, lblIndex
        /// shows "2/5". The returned task is already complete.
        /// </summary>
        public async Task SetButtonEnable()
        {
            ControlExtensions.Invoke(this, () =>
            {
                BtnFirst.Enabled = PageModel.FirstEnabled;
                BtnPrevious.Enabled = PageModel.FirstEnabled;
                BtnNext.Enabled = PageModel.LastEnabled;
                BtnLast.Enabled = PageModel.LastEnabled;
                lblIndex.Text = $"{PageModel.PageIndex}/{PageModel.PageCount}";
                lbDataTotalCount.Text = string.Format(GlobalInternationalizationManager.Language.Get(["garretor.dispenser.core", nameof(UcPage), "lbDataTotalCount"]), PageModel.DataTotalCount);
            });
            await Task.CompletedTask;
        }

        private async void BtnPrevious_Click(object sender, EventArgs e)
        {
            // No range check here; the Enabled states set in SetButtonEnable decide when this
            // button can be clicked.
            PageModel.PageIndex -= 1;
            await _funcTask();
        }

        private async void BtnNext_Click(object sender, EventArgs e)
        {
            PageModel.PageIndex += 1;
            await _funcTask();
        }

        private async void BtnFirst_Click(object sender, EventArgs e)
        {
            PageModel.PageIndex = 1;
            await _funcTask();
        }

        private async void BtnLast_Click(object sender, EventArgs e)
        {
            // Uses PageCount as the model reports it at click time.
            PageModel.PageIndex = PageModel.PageCount;
            await _funcTask();
        }

        private async void BtnSkip_Click(object sender, EventArgs e)
        {
            // Blank input does nothing. Text that is not an integer, or a number outside
            // 1..PageCount, shows a warning and stops. With PageCount 5, "7" is rejected, and "3"
            // while already on page 3 triggers no reload.
            if (!string.IsNullOrWhiteSpace(txtPageIndex.Text))
            {
                if (!int.TryParse(txtPageIndex.Text, out var pageIndex))
                {
                    this.MessageBoxWarning(GlobalInternationalizationManager.Language.Get(["garretor.dispenser.core", nameof(UcPage), "MessageBoxWarning1"]));
                    return;
                }

                if (pageIndex <= 0 || pageIndex > PageModel.PageCount)
                {
                    this.MessageBoxWarning(GlobalInternationalizationManager.Language.Get(["garretor.dispenser.core", nameof(UcPage), "MessageBoxWarning2"]));
                    return;
                }

                if (PageModel.PageIndex != pageIndex)
                {
                    PageModel.PageIndex = pageIndex;
                    await _funcTask();
                }
            }
        }

        private async void CbbPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a boxed int item is handled. The index goes back to 1 before the new size is
            // set, so the next load starts from the first page.
            if (CbbPageSize.SelectedIndex > -1)
            {
                if (CbbPageSize.SelectedItem is int pageSize)
                {
                    PageModel.PageIndex = 1;
                    PageModel.PageSize = pageSize;
                    await _funcTask();
                }
            }
        }
    }
}
