/*
 * Presents operation results in a modal MessageBoxDialog, with a button that can open a DetailBox
 * for more information. One lazily created instance serves as the window's DataContext, exposing
 * MainMsg, ShowDetail and commands that run Confirm, Detail and Close. Each Show overload stores
 * the message and the kind of detail, then SetShowDetail builds a fresh window and blocks until it
 * closes. The parameterless Show reads its content from the shared KDGJTools.StaticErrorMsg, and
 * closing through Close resets that shared state.
 */
using DevExpress.Xpf.Mvvm;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace KdgjControls.Message
{
    public class MsgDetailDialog
    {
        MessageBoxDialog win;
        private ICommand _ICMConfirm;
        private ICommand _ICMDetail;
        private ICommand _ICMClose;
        private string _MainMsg;
        private Visibility _ShowDetail;


        //单列模式
        private static MsgDetailDialog instance = null;
        private static object lockObj = new object();
        public static MsgDetailDialog Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (lockObj)
                    {

                        // The second null check inside the lock keeps two racing threads from each
                        // creating an instance.
                        if (instance == null)
                            instance = new MsgDetailDialog();
                    }
                }
                return instance;

            }
        }



        /// <summary>
        /// 确认按钮
        /// </summary>
        public ICommand ICMConfirm
        {
            get { return _ICMConfirm; }
            set { _ICMConfirm = value; }
        }

        /// <summary>
        /// 详情按钮
        /// </summary>
        public ICommand ICMDetail
        {
            get { return _ICMDetail; }
            set { _ICMDetail = value; }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        public ICommand ICMClose
        {
            get { return _ICMClose; }
            set { _ICMClose = value; }
        }

        /// <summary>
        /// 主消息
        /// </summary>
        public string MainMsg
        {
            get { return _MainMsg; }
            set { _MainMsg = value; }
        }

        /// <summary>
        /// Visible or Collapsed according to the isShowDetail argument of the latest show.
        /// </summary>
        public Visibility ShowDetail
        {
            get { return _ShowDetail; }
            set { _ShowDetail = value; }
        }



        private MsgDetailDialog()
        {
            this.ICMClose = new DevExpress.Xpf.Mvvm.DelegateCommand(Close);
            this.ICMDetail = new DelegateCommand(Detail);
            this.ICMConfirm = new DelegateCommand(Confirm);
        }

        /// <summary>
        /// Tri-state selector for Detail: null means no details, false means the plain string in
        /// detail, true means the dicDetails dictionary. Every Show overload overwrites it, while
        /// detail and dicDetails keep older content until replaced.
        /// </summary>
        public bool? isList = null;
        string detail = string.Empty;
        Dictionary<string, string> dicDetails = new Dictionary<string, string>();
        public virtual void Show(bool isShowDetail = true)
        {
            string CountMsg = string.Empty;
            // The count line appears only when a success or failure was recorded; with 3 successes
            // and 1 failure, format indices {2},{0},{1} give 总共操作4条！成功3条，失败1条。 followed by any
            // main message.
            if (KDGJTools.StaticErrorMsg.SuccssCount > 0 || KDGJTools.StaticErrorMsg.FailedCount > 0)
            {
                CountMsg += string.Format("总共操作{2}条！成功{0}条，失败{1}条。  ",
                    KDGJTools.StaticErrorMsg.SuccssCount.ToString(),
                    KDGJTools.StaticErrorMsg.FailedCount.ToString(),
                    (KDGJTools.StaticErrorMsg.FailedCount + KDGJTools.StaticErrorMsg.SuccssCount).ToString());
            }

            //主要操作结果
            if (!string.IsNullOrEmpty(KDGJTools.StaticErrorMsg.MainMsg))
            {
                CountMsg += KDGJTools.StaticErrorMsg.MainMsg;
            }
            // A detail list wins over a detail string; with neither, the two-argument overload
            // runs with isShowDetail forced to false and no title.
            if (KDGJTools.StaticErrorMsg.DetailList != null && KDGJTools.StaticErrorMsg.DetailList.Count > 0)
            {
                Show("消息", CountMsg, KDGJTools.StaticErrorMsg.DetailList, isShowDetail);
            }
            else if (!string.IsNullOrEmpty(KDGJTools.StaticErrorMsg.DetailMsg))
            {
                Show("消息", CountMsg, KDGJTools.StaticErrorMsg.DetailMsg, isShowDetail);
            }
            else
            {
                Show(CountMsg, false);
            }
        }

        public virtual void Show(string msg, bool isShowDetail = true)
        {
            MainMsg = msg;
            isList = null;
            SetShowDetail(isShowDetail, "");
        }

        public virtual void Show(string title, string msg, bool isShowDetail = true)
        {
            MainMsg = msg;
            isList = null;
            SetShowDetail(isShowDetail, title);
        }

        public virtual void Show(string title, string msg, string details, bool isShowDetail = true)
        {
            MainMsg = msg;
            detail = details;
            isList = false;
            SetShowDetail(isShowDetail, title);
        }

        public virtual void Show(string title, string msg, Dictionary<string, string> details, bool isShowDetail = true)
        {
            MainMsg = msg;
            dicDetails = details;
            isList = true;

            SetShowDetail(isShowDetail, title);
        }


        public void SetShowDetail(bool isShowDetail, string title)
        {
            // A new window is built on each show, since a closed WPF Window cannot be shown again;
            // ShowDialog blocks the caller until the window closes.
            win = new MessageBoxDialog();

            if (isShowDetail) this.ShowDetail = Visibility.Visible;
            else this.ShowDetail = Visibility.Collapsed;

            // An empty title keeps the window's default title, which the single-message overload
            // relies on.
            if (!string.IsNullOrEmpty(title))
                win.Title = title;

            win.DataContext = this;
            win.ShowDialog();
        }


        internal void Confirm()
        {
            this.Close();
        }

        internal void Detail()
        {
            if (isList == null)
            {
                DetailBox detailBox = new DetailBox();
                detailBox.ShowDetailBox("暂无详情！");
                detailBox.ShowDialog();
                return;
            }
            // isList is non-null past the early return, so the cast cannot throw.
            if (!(bool)isList)
            {
                DetailBox detailBox = new DetailBox();
                detailBox.ShowDetailBox(detail);
                detailBox.ShowDialog();
            }
            else
            {
                DetailBox detailBox = new DetailBox();
                detailBox.ShowDetailBox(dicDetails);
                detailBox.ShowDialog();
            }
        }


        internal void Close()
        {
            if (win != null)
            {
                // Only a close routed through this method, which Confirm also uses, resets the
                // shared KDGJTools.StaticErrorMsg here, so the next parameterless Show starts from
                // zero counts.
                this.ClearStaticError();

                win.Close();
            }
        }

        public void ClearStaticError()
        {
            KDGJTools.StaticErrorMsg.SuccssCount = 0;
            KDGJTools.StaticErrorMsg.FailedCount = 0;
            KDGJTools.StaticErrorMsg.MainMsg = string.Empty;
            KDGJTools.StaticErrorMsg.DetailMsg = string.Empty;
            KDGJTools.StaticErrorMsg.DetailList = null;
        }
    }
}
