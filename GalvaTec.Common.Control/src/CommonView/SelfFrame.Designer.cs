using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraSplashScreen;
using GalvaTec.Common.Control.Core;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace GalvaTec.Common.Control.CommonView
{
    public class SelfFrame : NavigationFrame
    {
        #region variable
        private Dictionary<string, ContentPage> _contentpage = new Dictionary<string, ContentPage>();
        private int _lastpage = 0;
        #endregion

        #region construct
        public SelfFrame()
        {
            InitializeComponent();

            AllowTransitionAnimation = DefaultBoolean.False;
            TransitionManager.AfterTransitionEnds += TransitionManager_AfterTransitionEnds;
        }
        #endregion

        #region event
        private void TransitionManager_AfterTransitionEnds(ITransition transition, EventArgs e)
        {
            this.OnAfterTransitionEnds(transition, e);
        }

        public event AfterTransitionEndsEventHandler AfterTransitionEnds;
        public virtual void OnAfterTransitionEnds(ITransition transition, EventArgs ea)
        {
            AfterTransitionEndsEventHandler handler = this.AfterTransitionEnds;
            if (handler != null)
                handler(transition, ea);
        }
        #endregion

        #region method
        /// <summary>
        /// 绑定视图
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="type"></param>
        public void BindView(string caption, Type type)
        {
            ContentPage page = new ContentPage()
            {
                id = caption,
                pagenum = this.Pages.Count,
                type = type
            };

            _contentpage[caption] = page;

            this.Pages.Add(new NavigationPage());
        }

        /// <summary>
        /// 加载模块
        /// </summary>
        /// <param name="caption"></param>
        public void ShowModule(string caption, object args = null, bool rel = false)
        {
            int index = 0;
            if (_contentpage.ContainsKey(caption))
            {
                ContentPage page = _contentpage[caption];
                index = page.pagenum;
                this.SelectedPageIndex = index;

                try
                {
                    if (this.Pages[_lastpage] != null)
                    {
                        if (this.Pages[_lastpage].Controls.Count > 0)
                        {
                            if (this.Pages[_lastpage].Controls[0] is BaseView lastView)
                            {
                                lastView.ModuleRelease();
                                if (rel)
                                {
                                    lastView.Dispose();
                                    this.Pages[_lastpage].Controls.Clear();
                                }
                            }
                        }
                    }

                    if (this.Pages[index].Controls.Count <= 0)
                    {
                        var stcon = page.type.GetConstructor(Type.EmptyTypes);
                        if (stcon != null)
                        {
                            if (stcon.Invoke(null) is BaseView view)
                            {
                                this.Pages[index].Controls.Add(view);
                                view.Dock = DockStyle.Fill;
                                view.LoadLayout(args);
                            }
                        }
                    }
                    else
                    {
                        if (this.Pages[index].Controls[0] is BaseView view)
                            view.LoadLayout(args);
                    }
                }
                catch { }
            }
            _lastpage = index;
        }


        /// <summary>
        /// 释放页面
        /// </summary>
        /// <param name="caption"></param>
        public void ModuleRelease(string caption)
        {
            if (!_contentpage.ContainsKey(caption))
                return;
            if (this.Pages[_contentpage[caption].pagenum].Controls.Count <= 0)
                return;

            if (this.Pages[_contentpage[caption].pagenum].Controls[0] is BaseView view)
                view.ModuleRelease();
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="caption"></param>
        public void ViewPrint(string caption)
        {
            if (!_contentpage.ContainsKey(caption))
                return;
            if (this.Pages[_contentpage[caption].pagenum].Controls.Count <= 0)
                return;

            if (this.Pages[_contentpage[caption].pagenum].Controls[0] is BaseView view)
                view.ModulePrint();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="caption"></param>
        public void ViewRefresh(string caption)
        {
            if (!_contentpage.ContainsKey(caption))
                return;
            if (this.Pages[_contentpage[caption].pagenum].Controls.Count <= 0)
                return;

            if (this.Pages[_contentpage[caption].pagenum].Controls[0] is BaseView view)
                view.ModuleRefresh();
        }

        /// <summary>
        /// 定位
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="date"></param>
        public void ViewDate(string caption, SelectDateInfo date)
        {
            if (!_contentpage.ContainsKey(caption))
                return;
            if (this.Pages[_contentpage[caption].pagenum].Controls.Count <= 0)
                return;
            if (this.Pages[_contentpage[caption].pagenum].Controls[0] is BaseView view)
                view.ModuleDate(date);
        }

        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            for (int i = this.Pages.Count - 1; i >= 0; i--)
            {
                for (int j = this.Pages[i].Controls.Count - 1; j >= 0; j--)
                {
                    if (this.Pages[i].Controls[j] != null)
                        this.Pages[i].Controls[j].Dispose();
                }
                this.Pages[i].Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // navigationFrame
            // 
            this.Name = "navigationFrame";
            this.SelectedPage = null;
            this.TransitionAnimationProperties.FrameInterval = 3000;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
