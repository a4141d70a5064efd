/*
 * Drives a tab control as a step-by-step wizard through three buttons. The constructor selects the
 * first tab and sets the button states. Each navigation then moves to the nearest page not in
 * _SkipPages and calls SetButtons again. Next raises OnNextPage before moving, and its handler may
 * veto the move, move elsewhere itself or close the form. _iSubmitPage and _SkipPages are shared
 * by FindPage and SetButtons, which derive all captions and enabled states from them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

namespace Galaxy.Client.Environment.Common
{
    /// <summary>
    /// 向导助手：用“上一步/下一步/关闭”按钮按顺序切换标签页。
    /// 离开一页前触发 OnNextPage（isContinue 为 false 时留在本页）；提交页的“下一步”显示为“提交”，提交后不能返回。
    /// </summary>
    public class WizardHelper
    {
        private Form _form;
        private UltraTabControl _tabControl;
        private Button _btnPrev;
        private Button _btnNext;
        private Button _btnClose;
        /// <summary>
        /// -1 means no submit page: Back is then never locked and Next never reads Submit.
        /// </summary>
        private int _iSubmitPage = -1;
        /// <summary>
        /// Indexes of pages that navigation passes over; SetSkipPage keeps each index at most once.
        /// </summary>
        private List<int> _SkipPages = new List<int>();

        /// <summary>
        /// 离开当前页（点击“下一步/提交/继续”）时触发
        /// </summary>
        public event WizardHelperEventHandler OnNextPage;

        /// <summary>
        /// 最后一页是否显示“继续”（再次触发 OnNextPage，由调用者决定回到哪一页）
        /// </summary>
        public bool AllowContinue { get; set; }

        public WizardHelper(Form form, UltraTabControl tabControl, Button btnPrev, Button btnNext, Button btnClose)
        {
            _form = form;
            _tabControl = tabControl;
            _btnPrev = btnPrev;
            _btnNext = btnNext;
            _btnClose = btnClose;
            _btnPrev.Click += new EventHandler(btnPrev_Click);
            _btnNext.Click += new EventHandler(btnNext_Click);
            _btnClose.Click += new EventHandler(btnClose_Click);
            // A wizard shows no tab headers: its pages are changed with its buttons only.
            _tabControl.Style = UltraTabControlStyle.Wizard;
            // Needs at least one tab. Page 0 is shown even if it is later marked as skipped.
            _tabControl.SelectedTab = _tabControl.Tabs[0];
            SetButtons();
        }

        /// <summary>
        /// 设置提交页：该页的“下一步”显示为“提交”，之后的页不能返回
        /// </summary>
        public void SetSubmitPage(int iPage, bool isSubmit)
        {
            // Calling with isSubmit false clears the submit page only when it is this same page; a
            // submit page set on another page is kept.
            if (isSubmit)
            {
                _iSubmitPage = iPage;
            }
            else if (_iSubmitPage == iPage)
            {
                _iSubmitPage = -1;
            }
            SetButtons();
        }

        /// <summary>
        /// 设置跳过的页：前进、后退时都越过该页
        /// </summary>
        public void SetSkipPage(int iPage, bool isSkip)
        {
            // Removing first keeps the list free of duplicates. Button states are not refreshed
            // here; they change at the next navigation or SetSubmitPage call.
            _SkipPages.Remove(iPage);
            if (isSkip)
            {
                _SkipPages.Add(iPage);
            }
        }

        private int CurrentPage
        {
            get { return _tabControl.SelectedTab.Index; }
        }

        private int LastPage
        {
            get { return _tabControl.Tabs.Count - 1; }
        }

        /// <summary>
        /// The next page in iStep's direction that is not skipped, or -1 when there is none.
        /// </summary>
        private int FindPage(int iFrom, int iStep)
        {
            // Example: four pages with page 2 skipped. From page 1 going forward, the loop passes
            // 2 and returns 3; from page 3 it reaches 4, beyond LastPage, and returns -1.
            for (int i = iFrom + iStep; i >= 0 && i <= LastPage; i += iStep)
            {
                if (!_SkipPages.Contains(i))
                {
                    return i;
                }
            }
            return -1;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            int iPage = CurrentPage;
            bool isContinue = true;
            if (OnNextPage != null)
            {
                // The handler gets the index of the page being left and can set isContinue to
                // false to stay on it.
                OnNextPage(iPage, ref isContinue);
            }
            // The handler may have closed the form (a wizard that ends by opening its result window).
            if (_form.IsDisposed)
            {
                return;
            }
            // The handler may itself move to another page (e.g. back to the first one to continue).
            if (isContinue && CurrentPage == iPage)
            {
                int iNext = FindPage(iPage, 1);
                if (iNext >= 0)
                {
                    _tabControl.SelectedTab = _tabControl.Tabs[iNext];
                }
            }
            SetButtons();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            int iPrev = FindPage(CurrentPage, -1);
            if (iPrev >= 0)
            {
                _tabControl.SelectedTab = _tabControl.Tabs[iPrev];
            }
            SetButtons();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            _form.Close();
        }

        private void SetButtons()
        {
            int iPage = CurrentPage;
            // True once the user is past the submit page: with submit page 2, pages 3 and later
            // lock Back and show Close instead of Cancel.
            bool isSubmitted = _iSubmitPage >= 0 && iPage > _iSubmitPage;
            // Last means there is no later page that is not skipped, so when the final tab is
            // skipped the one before it counts as last.
            bool isLast = FindPage(iPage, 1) < 0;

            _btnPrev.Text = WizardButtonCaption.Prev;
            _btnPrev.Enabled = !isSubmitted && FindPage(iPage, -1) >= 0;

            // The submit page always shows an enabled Submit, even when it is also the last page.
            if (iPage == _iSubmitPage)
            {
                _btnNext.Text = WizardButtonCaption.Submit;
                _btnNext.Enabled = true;
            }
            else if (isLast)
            {
                _btnNext.Text = AllowContinue ? WizardButtonCaption.Continue : WizardButtonCaption.Completed;
                // Without AllowContinue the last page's button reads Completed and is disabled.
                // With it, a click raises OnNextPage, and because FindPage finds no later page the
                // wizard stays here unless the handler moves.
                _btnNext.Enabled = AllowContinue;
            }
            else
            {
                _btnNext.Text = WizardButtonCaption.Next;
                _btnNext.Enabled = true;
            }

            _btnClose.Text = isSubmitted ? WizardButtonCaption.Close : WizardButtonCaption.Cancel;
        }
    }
}
