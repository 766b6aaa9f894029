/*
 * Drives each pager through a PagerHost on a shown form, mostly as a theory run once for UcPage
 * and once for UcReportPage. The default host has 95 records and the tests expect a page size of
 * 20, so five pages. All tests share the one global language manager, which each resets to zh_CN
 * in Dispose, and the pager follows its changes to redo its texts. Later tests check the paging
 * rules and that the language listener goes away with the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Garretor.Internationalization;
using Garretor.Internationalization.Language;
using Xunit;

namespace Garretor.Dispenser.UI.Tests
{
    /// <summary>
    /// What both pagers do on a shown host form, then the rules it rests on. Each test
    /// starts in zh_CN and the language is set back after it.
    /// </summary>
    public class PagerTests : IDisposable
    {
        /// <summary>
        /// xUnit calls this after every test, so a test that switches language cannot leak it into
        /// the next.
        /// </summary>
        public void Dispose()
        {
            GlobalInternationalizationManager.Language.SetCurrentLanguage("zh_CN");
        }

        private static IEnumerable<Control> Parts(Control parent)
        {
            // Descends into panels so the layout checks see the leaf controls rather than the
            // panels that group them.
            return parent.Controls.Cast<Control>().SelectMany(control => control is Panel ? Parts(control) : [control]);
        }

        [Theory, InlineData(false), InlineData(true)]
        public void Shows_the_settings_page_sizes_and_texts_laid_out(bool report)
        {
            using (var host = new PagerHost(report))
            {
                var pageSize = host.Find<ComboBox>("CbbPageSize");
                Assert.Equal([10, 20, 50, 100], pageSize.Items.Cast<int>());
                Assert.Equal(20, pageSize.SelectedItem);
                Assert.Equal("首页", host.Find<Button>("BtnFirst").Text);
                Assert.Equal("每页", host.Find<Label>("lblPerPage").Text);
                // Maps each part's bounds through screen coordinates into the pager's client
                // space, so parts nested in panels compare against one another.
                var bounds = Parts(host.Pager).Select(part => host.Pager.RectangleToClient(part.Parent.RectangleToScreen(part.Bounds))).ToList();
                Assert.All(bounds, rectangle => Assert.True(host.Pager.ClientRectangle.Contains(rectangle), rectangle.ToString()));
                // Single counts the rectangle itself, so one match means it overlaps no other
                // part.
                Assert.All(bounds, rectangle => Assert.Single(bounds, other => other.IntersectsWith(rectangle)));
                Assert.All(Parts(host.Pager).OfType<Button>(), button => Assert.True(TextRenderer.MeasureText(button.Text, button.Font).Width <= button.Width, button.Name));
            }
        }

        [Theory, InlineData(false), InlineData(true)]
        public void Navigates_with_one_reload_a_click(bool report)
        {
            using (var host = new PagerHost(report))
            {
                host.Click("BtnNext");
                Assert.Equal(2, host.Model.PageIndex);
                host.Click("BtnLast");
                // 95 records at 20 a page make five pages, so BtnLast goes to 5.
                Assert.Equal(5, host.Model.PageIndex);
                host.Click("BtnPrevious");
                Assert.Equal(4, host.Model.PageIndex);
                host.Click("BtnFirst");
                Assert.Equal(1, host.Model.PageIndex);
                // One reload from the host's constructor plus one for each of the four clicks.
                Assert.Equal(5, host.Reloads);
            }
        }

        [Theory, InlineData(false), InlineData(true)]
        public void Skip_reloads_a_typed_page_but_not_the_current_one_nor_on_blank(bool report)
        {
            using (var host = new PagerHost(report))
            {
                var pageIndex = host.Find<TextBox>("txtPageIndex");
                pageIndex.Text = "3";
                Assert.Null(host.ClickForWarning("BtnSkip"));
                Assert.Equal(3, host.Model.PageIndex);
                // The typed page costs one reload on top of the initial one.
                Assert.Equal(2, host.Reloads);
                // Skipping to the page already shown neither warns nor reloads, and neither does a
                // blank entry.
                Assert.Null(host.ClickForWarning("BtnSkip"));
                pageIndex.Text = " ";
                Assert.Null(host.ClickForWarning("BtnSkip"));
                Assert.Equal(2, host.Reloads);
            }
        }

        /// <summary>
        /// 0 and 6 fall outside pages 1 to 5; with no records the page count is 0, so even 1 is out
        /// of range.
        /// </summary>
        [Theory]
        [InlineData(false, "abc", 95, "请输入数字")]
        [InlineData(false, "0", 95, "页码超出范围")]
        [InlineData(false, "6", 95, "页码超出范围")]
        [InlineData(false, "1", 0, "页码超出范围")]
        [InlineData(true, "abc", 95, "请输入数字")]
        [InlineData(true, "0", 95, "页码超出范围")]
        [InlineData(true, "6", 95, "页码超出范围")]
        [InlineData(true, "1", 0, "页码超出范围")]
        public void Skip_warns_without_reloading(bool report, string text, int total, string warning)
        {
            using (var host = new PagerHost(report, total))
            {
                host.Find<TextBox>("txtPageIndex").Text = text;
                Assert.Equal(warning, host.ClickForWarning("BtnSkip"));
                Assert.Equal(1, host.Model.PageIndex);
                Assert.Equal(1, host.Reloads);
            }
        }

        [Theory, InlineData(false), InlineData(true)]
        public void Page_size_change_goes_back_to_page_one_with_one_reload(bool report)
        {
            using (var host = new PagerHost(report))
            {
                host.Click("BtnLast");
                host.Find<ComboBox>("CbbPageSize").SelectedItem = 50;
                Assert.Equal(1, host.Model.PageIndex);
                Assert.Equal(50, host.Model.PageSize);
                // Initial load, BtnLast and the size change: the reset to page 1 adds no reload of
                // its own.
                Assert.Equal(3, host.Reloads);
                // 95 records at 50 a page round up to 2 pages.
                Assert.Equal("1/2", host.Find<Label>("lblIndex").Text);
            }
        }

        [Theory, InlineData(false), InlineData(true)]
        public void Shows_the_paging_state_on_first_middle_and_last_page(bool report)
        {
            using (var host = new PagerHost(report))
            {
                // On page 1 BtnFirst and BtnPrevious are off, matching FirstEnabled; on page 5
                // BtnNext and BtnLast are off, matching LastEnabled.
                AssertState(host, "1/5", false, true);
                Assert.Equal("共 95 条", host.Find<Label>("lbDataTotalCount").Text);
                host.Click("BtnNext");
                AssertState(host, "2/5", true, true);
                host.Click("BtnLast");
                AssertState(host, "5/5", true, false);
            }
        }

        private static void AssertState(PagerHost host, string index, bool first, bool last)
        {
            Assert.Equal(index, host.Find<Label>("lblIndex").Text);
            Assert.Equal([first, first, last, last], new[] { "BtnFirst", "BtnPrevious", "BtnNext", "BtnLast" }.Select(name => host.Find<Button>(name).Enabled));
        }

        /// <summary>
        /// With 0 records PageCount is 0 while PageIndex stays 1, giving 1/0; 100 records fill
        /// exactly (100 + 19) / 20 = 5 pages.
        /// </summary>
        [Theory, InlineData(0, "1/0"), InlineData(100, "1/5")]
        public void Page_count_fills_pages_with_the_records(int total, string index)
        {
            using (var host = new PagerHost(false, total))
            {
                Assert.Equal(index, host.Find<Label>("lblIndex").Text);
            }
        }

        [Theory, InlineData(false), InlineData(true)]
        public void Follows_the_language_on_load_and_on_change(bool report)
        {
            // Set before the host exists, so the pager must take the language when it loads, not
            // only on a change event.
            GlobalInternationalizationManager.Language.SetCurrentLanguage("en_US");
            using (var host = new PagerHost(report))
            {
                Assert.Equal("First", host.Find<Button>("BtnFirst").Text);
                Assert.Equal("Show", host.Find<Label>("lblPerPage").Text);
                Assert.Equal("Total 95", host.Find<Label>("lbDataTotalCount").Text);
                GlobalInternationalizationManager.Language.SetCurrentLanguage("ja_JP");
                Assert.Equal("最初", host.Find<Button>("BtnFirst").Text);
                Assert.Equal("合計 95 件", host.Find<Label>("lbDataTotalCount").Text);
            }
        }

        [Theory]
        [InlineData(false, "ja", "最初")]
        [InlineData(false, "fr", "首页")]
        [InlineData(true, "ja", "最初")]
        [InlineData(true, "fr", "首页")]
        public void Language_codes_map_to_the_interface_languages(bool report, string code, string first)
        {
            using (var host = new PagerHost(report))
            {
                // Switching to en_US first means the expected text cannot be left over from zh_CN;
                // fr is expected to show the zh_CN text.
                GlobalInternationalizationManager.Language.SetCurrentLanguage("en_US");
                GlobalInternationalizationManager.Language.SetCurrentLanguage(code);
                Assert.Equal(first, host.Find<Button>("BtnFirst").Text);
            }
        }

        [Theory, InlineData(false, "x"), InlineData(true, "跳转")]
        public void Empty_code_refreshes_the_label_texts_from_the_language_data(bool report, string skip)
        {
            using (var host = new PagerHost(report))
            {
                // Texts are overwritten by hand so the refresh is visible; an empty code keeps the
                // current language but still raises OnLanguageChanged.
                host.Find<Label>("lblPerPage").Text = "x";
                host.Find<Button>("BtnSkip").Text = "x";
                GlobalInternationalizationManager.Language.SetCurrentLanguage("");
                Assert.Equal("每页", host.Find<Label>("lblPerPage").Text);
                // UcPage is expected to leave BtnSkip as set while UcReportPage restores its text.
                Assert.Equal(skip, host.Find<Button>("BtnSkip").Text);
            }
        }

        [Theory, InlineData(false), InlineData(true)]
        public void Stops_listening_after_dispose(bool report)
        {
            int before = Listeners();
            var host = new PagerHost(report);
            // Each host adds exactly one listener, and disposing its form removes it.
            Assert.Equal(before + 1, Listeners());
            host.Dispose();
            Assert.Equal(before, Listeners());
        }

        private static int Listeners()
        {
            // A field-like event keeps its delegate in a private field of the same name; reading
            // it counts the handlers, 0 when none.
            var field = typeof(LanguageManager).GetField(nameof(LanguageManager.OnLanguageChanged), BindingFlags.NonPublic | BindingFlags.Instance);
            return ((Delegate)field.GetValue(GlobalInternationalizationManager.Language))?.GetInvocationList().Length ?? 0;
        }
    }
}
