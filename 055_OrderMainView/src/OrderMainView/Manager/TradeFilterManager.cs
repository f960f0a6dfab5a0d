/*
 * Applies and clears filters on the main trade grid, which it gets from TradeMainManager.Instance.
 * ApplyColumnFilter and ClearColumnFilter act on one named column and leave the others alone. The
 * quick-filter menu goes through ApplyFastColumnFilter instead, which first clears a fixed set of
 * quick-filter columns, so only one of those quick filters is active at a time. Menu handlers map
 * a menu KeyName or an express company to a criteria on a specific field. The quick-filter menu
 * entries are loaded from the menu config service when the instance is constructed.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Ribbon;
using PriteLio.DbModel;
using DormeRo;
using System.Collections.Generic;

namespace OrderMainView.Manager
{
    /// <summary>
    /// Reached through the static Instance property; the filter panels and menu handlers all call
    /// that shared instance.
    /// </summary>
    public class TradeFilterManager
    {
        private static TradeFilterManager instance = null;

        public static TradeFilterManager Instance
        {
            get
            {
                // Created lazily on first access with no locking, so the first call must come
                // before concurrent use.
                if (instance == null) instance = new TradeFilterManager();
                return instance;
            }
        }

        #region 
        private readonly object padlock = new object();
        #endregion
        /// <summary>
        /// Columns cleared before every quick filter. ExpressCompanyID is not listed, so an
        /// express-company filter stays in place when a quick filter is chosen.
        /// </summary>
        string[] FastFilterFieldName =
        {
            "SameNickDiffAddr","SameAddrDiffNick","BuyerAddress","BuyerMessage","SellerMemo","SameNickMoreMerge","BuyerProvince","ExpressArrivalStatus"//需要被清除的枚举
        };

        /// <summary>
        /// 订单筛选菜单
        /// </summary>
        private IClient.IMenuDefaultConfig iMenuDefaultConfig = Service.ServiceMgr.Instance.GetClientService("IMenuDefaultConfig") as IClient.IMenuDefaultConfig;
        /// <summary>
        /// Entries for the quick-filter menu, loaded under the "TradeQuickFilterMenu" key.
        /// </summary>
        public List<MenuDefaultConfig> TradeQuickFilterMenu { get; private set; }
        public TradeFilterManager()
        {
            Init();
        }

        /// <summary>
        /// The iMenuDefaultConfig field initializer runs before the constructor body, so the
        /// service reference is already set when Init runs; calling Init again reloads the list.
        /// </summary>
        public void Init()
        {
            TradeQuickFilterMenu = iMenuDefaultConfig.GetMenuDefaultConfigList("TradeQuickFilterMenu");
        }
        #region 点击高级筛选菜单事件
        public void OnExpressFilterClick(ExpressInfoVm expressInfo)
        {
            if (expressInfo != null)
            {
                // A non-negative ID filters on that express company; a negative ID removes the
                // ExpressCompanyID filter instead. A null argument changes nothing.
                if (expressInfo.ID >= 0)
                {
                    CriteriaOperator criteria = CriteriaOperator.And(new BinaryOperator("ExpressCompanyID", expressInfo.ID, BinaryOperatorType.Equal));
                    TradeFilterManager.Instance.ApplyColumnFilter("ExpressCompanyID", criteria);
                }
                else
                {
                    TradeFilterManager.Instance.ClearColumnFilter("ExpressCompanyID");
                }
            }
        }
        /// <summary>
        /// Dispatches on menu.KeyName; a null menu or a key not listed here leaves the grid filter
        /// unchanged.
        /// </summary>
        public void OnQuickFilterClick(MenuDefaultConfig menu)
        {
            if (menu == null)
            {
                return;
            }

            else if (menu.KeyName == "Same_Nick_Diff_Addr")
            {
                CriteriaOperator criteria = CriteriaOperator.And(new BinaryOperator("SameNickDiffAddr", true, BinaryOperatorType.Equal));
                ApplyFastColumnFilter("SameNickDiffAddr", criteria);
            }

            else if (menu.KeyName == "Same_Addr_Diff_Nick")
            {
                CriteriaOperator criteria = CriteriaOperator.And(new BinaryOperator("SameAddrDiffNick", true, BinaryOperatorType.Equal));
                ApplyFastColumnFilter("SameAddrDiffNick", criteria);
            }

            else if (menu.KeyName == "Address_Contains_XiangZhenCun")
            {
                // Matches addresses containing any one of the three characters in the patterns,
                // combined with Or.
                CriteriaOperator criteria = CriteriaOperator.Or(new BinaryOperator("BuyerAddress", "%乡%", BinaryOperatorType.Like), new BinaryOperator("BuyerAddress", "%镇%", BinaryOperatorType.Like), new BinaryOperator("BuyerAddress", "%村%", BinaryOperatorType.Like));
                ApplyFastColumnFilter("BuyerAddress", criteria);
            }

            else if (menu.KeyName == "Selected_Province")
            {
                // Opens the province picker with FilterProvince as its callback; no filter is
                // applied at this point.
                new OrderMainView.ViewModel.AllProvinceCheckVM(new ViewModel.AllProvinceCheckVM.GetSelectedProvinceDelegate(FilterProvince));
            }

            else if (menu.KeyName == "Has_BuyerMessage")
            {
                // This and the SellerMemo case are parsed from criteria strings; both keep only
                // rows where the field is not null.
                CriteriaOperator criteria = CriteriaOperator.Parse("Not ([BuyerMessage] is Null)");
                ApplyFastColumnFilter("BuyerMessage", criteria);
            }

            else if (menu.KeyName == "Has_SellerMemo")
            {
                CriteriaOperator criteria = CriteriaOperator.Parse("([SellerMemo] is Not Null)");
                ApplyFastColumnFilter("SellerMemo", criteria);
            }

            else if (menu.KeyName == "Same_Nick_Multi_Merge")
            {
                CriteriaOperator criteria = CriteriaOperator.And(new BinaryOperator("SameNickMoreMerge", true, BinaryOperatorType.Equal));
                ApplyFastColumnFilter("SameNickMoreMerge", criteria);
            }

            else if (menu.KeyName == "Express_Not_Arrive")
            {
                // Keeps rows whose ExpressArrivalStatus is anything other than 1, including other
                // codes.
                CriteriaOperator criteria = CriteriaOperator.And(new BinaryOperator("ExpressArrivalStatus", 1, BinaryOperatorType.NotEqual));
                ApplyFastColumnFilter("ExpressArrivalStatus", criteria);
            }
        }

        /// <summary>
        /// Example: selected regions named A and B give BuyerProvince = A Or BuyerProvince = B,
        /// applied as a quick filter that replaces the other quick filters.
        /// </summary>
        public void FilterProvince(List<RegionInfo> list)
        {
            List<BinaryOperator> criteriaList = new List<BinaryOperator>();
            foreach (var item in list)
            {
                BinaryOperator bo = new BinaryOperator("BuyerProvince", item.Name, BinaryOperatorType.Equal);
                criteriaList.Add(bo);
            }
            CriteriaOperator newCriteria = CriteriaOperator.Or(criteriaList);
            Instance.ApplyFastColumnFilter("BuyerProvince", newCriteria);
        }


        #endregion

        #region 公共方法
        /// <summary>
        /// Clears the filter on every grid column and empties the view's search-panel text.
        /// </summary>
        public void ClearAllFilter()
        {
            GridControl gridControl = TradeMainManager.Instance.GetTradeMainGridControl();
            foreach (GridColumn gc in gridControl.Columns)
            {
                gridControl.ClearColumnFilter(gc);
            }
            gridControl.View.SearchControl.SearchText = "";
        }

        /// <summary>
        /// 清除指定表格列上的过滤器
        /// </summary>
        /// <param name="fieldName">列命名</param>
        public void ClearColumnFilter(string fieldName)
        {
            GridControl gridControl = TradeMainManager.Instance.GetTradeMainGridControl();
            GridColumn gridColumn = TradeMainManager.Instance.GetTradeMainGrideColumn(fieldName);
            // A column that does not exist, or has no filter, is skipped without error.
            if (gridColumn != null && gridColumn.IsFiltered)
            {
                gridControl.ClearColumnFilter(gridColumn);
            }
        }

        /// <summary>
        /// Replaces only this column's filter; a fieldName with no matching column applies nothing.
        /// </summary>
        public void ApplyColumnFilter(string fieldName, CriteriaOperator criteria)
        {
            GridControl gridControl = TradeMainManager.Instance.GetTradeMainGridControl();
            GridColumn gridColumn = TradeMainManager.Instance.GetTradeMainGrideColumn(fieldName);

            if (gridColumn != null)
            {
                if (gridColumn.IsFiltered)
                {
                    gridControl.ClearColumnFilter(gridColumn);
                }
                // Clearing this column first and then merging keeps filters on other columns while
                // swapping out this one.
                gridControl.MergeColumnFilters(criteria);
            }
        }

        /// <summary>
        /// 快速过滤
        /// </summary>
        private void ApplyFastColumnFilter(string fieldName, CriteriaOperator criteria)
        {
            #region  清除各种筛选
            // Clears every quick-filter column first, so the new quick filter replaces, rather
            // than adds to, a previous one.
            foreach (string item in FastFilterFieldName)
            {
                ClearColumnFilter(item);
            }
            #endregion

            GridControl gridControl = TradeMainManager.Instance.GetTradeMainGridControl();
            GridColumn gridColumn = TradeMainManager.Instance.GetTradeMainGrideColumn(fieldName);

            if (gridColumn != null)
            {
                if (gridColumn.IsFiltered)
                {
                    gridControl.ClearColumnFilter(gridColumn);
                }
                gridControl.MergeColumnFilters(criteria);
            }
        }
        #endregion
    }
}
