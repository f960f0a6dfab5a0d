/*
 * Shows a modal list of courier companies and filters it by a text query. The constructor fetches
 * the companies once through IExpressMgr, keeps the full list in _list and fills the bound
 * CompanyInfoCollection before showing the window. CmdQuery later rebuilds the collection from
 * _list, so filtering never calls the service again.
 */
using DevExpress.Xpf.Mvvm;
using ExpressManager.View;
using IClient;
using DalmetraCommon;
using DalmetraCommon.ViewModel;
using PriteLio.DbModel;
using DormeRo;
using Service;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace ExpressManager.ViewModel
{
    /// <summary>
    /// 快递公司信息展示ViewModel
    /// </summary>
    public class ExpressCompanyInfoViewModel : NotifyObjectBase
    {
        private readonly ExpressCompanyInfoWindow _currentWindow;
        private readonly IExpressMgr _expressMgr;
        /// <summary>
        /// Full unfiltered list; stays null when the IExpressMgr service cannot be resolved, and
        /// then the grid stays empty.
        /// </summary>
        private readonly List<ExpressInfoVm> _list;

        public ExpressCompanyInfoViewModel()
        {
            _expressMgr = ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
            CmdQuery = new DelegateCommand<object>(t => Query(), true);
            _currentWindow = new ExpressCompanyInfoWindow
            {
                DataContext = this
            };
            if (_expressMgr != null)
            {
                // LINQ ToList builds a new list, so filtering never touches the service's own
                // collection.
                _list = _expressMgr.GetAllExpressInfo().ToList();
                SetInfoCollection(_list);
            }
            // The window is shown only after DataContext and the collection are set, so it opens
            // with data already bound.
            Utils.ShowDialog(_currentWindow);
        }

        /// <summary>
        /// 获取或设置 查询条件
        /// </summary>
        public string QueryCondition
        {
            get { return _queryCondition; }
            set
            {
                _queryCondition = value;
                RaisePropertyChanged("QueryCondition");
            }
        }

        /// <summary>
        /// 获取或设置 查询命令
        /// </summary>
        public ICommand CmdQuery { get; set; }

        /// <summary>
        /// 获取或设置 公司列表
        /// </summary>
        public ObservableCollection<ExpressInfoVm> CompanyInfoCollection
        {
            get { return _companyInfoCollection; }
            set
            {
                _companyInfoCollection = value;
                RaisePropertyChanged("CompanyInfoCollection");
            }
        }

        private ObservableCollection<ExpressInfoVm> _companyInfoCollection = new ObservableCollection<ExpressInfoVm>();
        private string _queryCondition;

        public void Query()
        {
            // A null or empty query restores the full list.
            if (string.IsNullOrEmpty(QueryCondition))
            {
                SetInfoCollection(_list);
            }
            else
            {
                CompanyInfoCollection.Clear();
                // Case-insensitive substring match on Name or ShortName, made so by upper-casing
                // both sides; for example the query "sf" matches a ShortName "SF". The Where is
                // deferred and is only evaluated when SetInfoCollection enumerates it.
                var list = (_list ?? Enumerable.Empty<ExpressInfoVm>()).Where(f => f.Name.ToUpper().Contains(QueryCondition.ToUpper()) ||
                                            (f.ShortName.ToUpper().Contains(QueryCondition.ToUpper())));
                SetInfoCollection(list);
            }
        }

        private void SetInfoCollection(IEnumerable<ExpressInfoVm> list)
        {
            // A null list leaves the contents untouched; otherwise the same collection instance is
            // cleared and refilled, so the bound grid updates without a property change.
            if (list == null) return;
            CompanyInfoCollection.Clear();
            foreach (var item in list)
            {
                CompanyInfoCollection.Add(item);
            }
        }
    }
}
