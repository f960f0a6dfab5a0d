/*
 * Builds and refreshes the order main screen: it loads all trades, fills a store navigation panel
 * grouped by store remark and an order-category panel, and decides which trades appear in the
 * grid. Init sets RootVm, subscribes to store changes, loads AllTradeFullInfoList, builds the
 * category bands before the store bands, assigns the menus and then runs a full refresh.
 * UpdateTradeDataSource does the main work. It filters trades by checked stores, caching the
 * result in StoreGoupedTradeFullInfoList, counts every category with IsMatchClassBand, fills the
 * grid with the current category and flags trades that share an address or a buyer name. Store,
 * category and trade-update events all lead into that refresh, and the class also keeps a
 * field-name lookup of the main grid's columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Ribbon.Customization;
using IClient;
using DalmetraControls;
using PriteLio.DbModel;
using PriteLio.Service;
using DormeRo;
using OrderMainView.Helpers;
using OrderMainView.Manager;
using OrderMainView.Model;
using OrderMainView.Model.Enum;
using OrderMainView.Models;
using OrderMainView.ViewModel;
using Service;

namespace OrderMainView {
    /// <summary>
    /// 订单视图管理
    /// </summary>
    public class TradeMainManager {
        /// <summary>
        /// Creates the shared instance on the first read and returns that same object on every
        /// later read.
        /// </summary>
        public static TradeMainManager Instance {
            get {
                if (instance == null) {
                    instance = new TradeMainManager();
                }
                return TradeMainManager.instance;
            }
        }

        /// <summary>
        /// Holds the exact delegate subscribed to iStoreMgr.StoreChangeEvent, so
        /// UnregisterStroeChangeEvent can remove the same instance with -=.
        /// </summary>
        private EventHandler<StoreChangeArgs> StoreChangeEventHandler = null;

        public TradeMainManager() {
            
        }

        /// <summary>
        /// Root view model set by Init. The navigation panels, grid items and totals are all read
        /// and written through it, so the navigation and refresh methods need Init to have run
        /// first.
        /// </summary>
        public RootViewModel RootVm { get; set; }

        /// <summary>
        /// Every trade loaded by Init. TradeInfoManager merges trade updates into this same list,
        /// and the checked-store filter reads from it.
        /// </summary>
        public List<TradeFullInfoVm> AllTradeFullInfoList { get; set; }

        /// <summary>
        /// Filters and BatchButtons return DataBaseHelper's lists on every access instead of
        /// keeping a copy here.
        /// </summary>
        public List<CriteriaEntity> Filters { get {
            return DataBaseHelper.Instance.ListConditions;
        } }

        /// <summary>
        /// 批量操作过滤条件
        /// </summary>
        public List<CriteriaEntity> BatchButtons {
            get {
                return DataBaseHelper.Instance.ListBatchEdit;
            }
        }

        private readonly object padlock = new object();
        /// <summary>
        /// These service lookups run as field initializers when the instance is constructed. Each
        /// as cast yields null if the service found is not of the expected interface.
        /// </summary>
        private IClient.IStoreMgr iStoreMgr = Service.ServiceMgr.Instance.GetClientService("IStoreMgr") as IClient.IStoreMgr;
        private IClient.IExpressMgr iExpressMgr = Service.ServiceMgr.Instance.GetClientService("IExpressMgr") as IClient.IExpressMgr;
        private IClient.ITradeHandleService iTradeHandleService = Service.ServiceMgr.Instance.GetClientService("ITradeHandleService") as IClient.ITradeHandleService;
        //选中的店铺
        private List<long> CheckedStoreIdList = new List<long>();
        /// <summary>
        /// Express company IDs of the trades currently shown in the grid, rebuilt on each refresh
        /// to produce the express filter list.
        /// </summary>
        private HashSet<long> ExprssIdSet = new HashSet<long>();
        /// <summary>
        /// Cache of the trades that belong to checked stores. It is rebuilt only when a refresh
        /// asks for it or when it is empty, so a category switch reuses it.
        /// </summary>
        private List<TradeFullInfoVm> StoreGoupedTradeFullInfoList = new List<TradeFullInfoVm>();
        private static TradeMainManager instance = null;    
        /// <summary>
        /// Maps a grid column's FieldName to the column. InitTradeMainGrideColumn and
        /// AddTradeMainGrideColumn fill it.
        /// </summary>
        private Dictionary<string, GridColumn> TradeMainGrideColumnDict = new Dictionary<string, GridColumn>();
        private DevExpress.Xpf.Grid.GridControl TradeMainGridControl = null;
        private DevExpress.Xpf.Grid.GridControl TradeDetailGridControl = null;

        /// <param name="rootVm"></param>
        public void Init(RootViewModel rootVm) {

            //设置根视图模型
            this.RootVm = rootVm;
            //注册店铺变化事件
            RegisterStoreChangeEvent();
            //查询所有的交易信息
            AllTradeFullInfoList = ListHelper.ToList(iTradeHandleService.QueryAllTradeFullInfoForUI());

            //初始化订单分类导航条
            InitTradeClassBandNavBar();
            //初始化店铺导航条
            InitStoreNavBar();

            //初始化订单视图
            InitTradeMain();

            //更新订单树视图
            UpdateTradeDataSource(true);
        }

        /// <summary>
        /// 管理员改变了store 则重新调用 InitStoreNavBar
        /// </summary>
        public void ChangeStoreNavBar() {
            // Rebuilding the bands checks every store again, so the refresh that follows must
            // regroup the trades for the new store selection. OnStoreBandChanged does that by
            // passing true.
            InitStoreNavBar();
            OnStoreBandChanged();
        }

        /// <summary>
        /// Init calls this after AllTradeFullInfoList is loaded, because the import check below
        /// reads that list. Every store starts checked, so the first refresh shows the trades of
        /// all stores.
        /// </summary>
        private void InitStoreNavBar() {

            //清空原有数据
            RootVm.StoreNavVm.GroupStoreCollection.Clear();
            RootVm.StoreNavVm.AllStoreCollection.Clear();

            //店铺信息集合
            List<StoreInfo> storeInfoList = iStoreMgr.GetAllOperableStoreInfo();

            // A null store list leaves the collection holding, at most, the import band added
            // below.
            if (storeInfoList != null) {
                StoreBand storeBand;
                foreach (StoreInfo item in storeInfoList) {
                    //新建一个店铺对象
                    storeBand = new StoreBand();
                    storeBand.Name = item.Name;
                    storeBand.StoreID = item.ID;
                    storeBand.Remark = item.Remark;
                    storeBand.IsChecked = true;
                    //加入到店铺导航条中
                    RootVm.StoreNavVm.AllStoreCollection.Add(storeBand);
                }
            }

            //如果有导入的订单 则增加一个 导入的订单 的店铺
            if (TradeHandleHelper.HasImportTradeInfo(AllTradeFullInfoList)) {
                StoreBand storeBand = new StoreBand();
                storeBand.Name = "导入的订单";
                // Store ID 0 is the pseudo store for imported trades. UpdateTradeDataSource looks
                // for this same ID before adding its own band, and trades with StoreID 0 pass the
                // checked-store filter through it.
                storeBand.StoreID = 0;
                storeBand.IsChecked = true;
                storeBand.Remark = "导入的订单";
                RootVm.StoreNavVm.AllStoreCollection.Add(storeBand);
            }

            //将店铺按照备注分组
            var storeGroup = from f in RootVm.StoreNavVm.AllStoreCollection group f by f.Remark;
            foreach (var a in storeGroup) {
                //新建一个分组
                StoreGroup group = new StoreGroup();
                group.GroupName = string.IsNullOrWhiteSpace(a.Key) ? "默认分组" : a.Key;
                group.IsChekcedGroup = true;
                //将此分组中的所有店铺 添加到该分组中
                group.AllStoreList.AddRange(a);
                //所有的店铺加到左边菜单中
                RootVm.StoreNavVm.GroupStoreCollection.Add(group);
            }

            // Sets the all-stores flag to match the bands above, which were all created checked.
            RootVm.StoreNavVm.IsChekcedAll = true;
        }

        /// <summary>
        /// 初始化订单分类导航条
        /// </summary>
        private void InitTradeClassBandNavBar() {

            //待发货
            //子菜单
            TradeClassBand subBand = new TradeClassBand();
            // Each band's Name is the enum member's name. Type is the value that IsMatchClassBand
            // and the current-band checks compare, so each band needs a distinct Type.
            subBand.Name = EnumTradeStatusBands.待发货.ToString();
            subBand.ImageSource = new Uri("/OrderMainView;component/Images/TradeClass/icon_daifahuo.png", UriKind.Relative);
            subBand.Type = EnumTradeStatusBands.待发货;

            //待付款
            //子菜单
            TradeClassBand dfkSubBand = new TradeClassBand();
            dfkSubBand.Name = EnumTradeStatusBands.待付款.ToString();
            dfkSubBand.ImageSource = new Uri("/OrderMainView;component/Images/TradeClass/icon_weifukuan.png", UriKind.Relative);
            dfkSubBand.Type = EnumTradeStatusBands.待付款;

            //已发货
            //子菜单
            TradeClassBand fhSubBand = new TradeClassBand();
            fhSubBand.Name = EnumTradeStatusBands.已发货.ToString();
            fhSubBand.ImageSource = new Uri("/OrderMainView;component/Images/TradeClass/icon_yifahuo.png", UriKind.Relative);
            fhSubBand.Type = EnumTradeStatusBands.已发货;

            //退款中
            //子菜单
            TradeClassBand tkSubBand = new TradeClassBand();
            tkSubBand.Name = EnumTradeStatusBands.退款中.ToString();
            tkSubBand.ImageSource = new Uri("/OrderMainView;component/Images/TradeClass/icon_refund.png", UriKind.Relative);
            tkSubBand.Type = EnumTradeStatusBands.退款中;

            //挂起订单
            //子菜单
            TradeClassBand gqSubBand = new TradeClassBand();
            gqSubBand.Name = EnumTradeStatusBands.挂起订单.ToString();
            gqSubBand.ImageSource = new Uri("/OrderMainView;component/Images/TradeClass/icon_guaqi.png", UriKind.Relative);
            gqSubBand.Type = EnumTradeStatusBands.挂起订单;


            TradeClassBand allTrade = new TradeClassBand();
            allTrade.Name = EnumTradeStatusBands.所有订单.ToString();
            allTrade.ImageSource = new Uri("/OrderMainView;component/Images/TradeClass/icon_all_trade.png", UriKind.Relative);
            allTrade.Type = EnumTradeStatusBands.所有订单;

            //未打印
            List<TradeClassBand> subBandList = new List<TradeClassBand>();
            // The six print and delivery bands below are attached only under the 待发货 band, so the
            // refresh counts them only through that band's SubBandList.
            TradeClassBand unprintedSubBand = new TradeClassBand();
            unprintedSubBand.Name = EnumTradeStatusBands.未打印.ToString();
            unprintedSubBand.ImageSource = new Uri("/OrderMainView;component/Images/TradeClass/icon_unprinted.png", UriKind.Relative);
            unprintedSubBand.Type = EnumTradeStatusBands.未打印;

            //已打印快递单
            TradeClassBand expressPrintedBand = new TradeClassBand();
            expressPrintedBand.Name = EnumTradeStatusBands.已打印快递单.ToString();
            expressPrintedBand.ImageSource = new Uri("/OrderMainView;component/Images/TradeClass/icon_printed_kuaididan.png", UriKind.Relative);
            expressPrintedBand.Type = EnumTradeStatusBands.已打印快递单;

            //已打印发货单
            TradeClassBand pickingPrintedBand = new TradeClassBand();
            pickingPrintedBand.Name = EnumTradeStatusBands.已打印发货单.ToString();
            pickingPrintedBand.ImageSource = new Uri("/OrderMainView;component/Images/TradeClass/icon_printed_fahuodan.png", UriKind.Relative);
            pickingPrintedBand.Type = EnumTradeStatusBands.已打印发货单;

            //都已打印
            TradeClassBand allPrintedBand = new TradeClassBand();
            allPrintedBand.Name = EnumTradeStatusBands.都已打印.ToString();
            allPrintedBand.ImageSource = new Uri("/OrderMainView;component/Images/TradeClass/icon_printed_all.png", UriKind.Relative);
            allPrintedBand.Type = EnumTradeStatusBands.都已打印;

            //已标记发货
            TradeClassBand tagSendBand = new TradeClassBand();
            tagSendBand.Name = EnumTradeStatusBands.已标记发货.ToString();
            tagSendBand.ImageSource = new Uri("/OrderMainView;component/Images/TradeClass/icon_mark_send.png", UriKind.Relative);
            tagSendBand.Type = EnumTradeStatusBands.已标记发货;

            //发货失败
            TradeClassBand tagSendFailedBand = new TradeClassBand();
            tagSendFailedBand.Name = EnumTradeStatusBands.发货失败.ToString();
            tagSendFailedBand.ImageSource = new Uri("/OrderMainView;component/Images/TradeClass/icon_mark_send_failed.png", UriKind.Relative);
            tagSendFailedBand.Type = EnumTradeStatusBands.发货失败;

            subBandList.Add(unprintedSubBand);
            subBandList.Add(expressPrintedBand);
            subBandList.Add(pickingPrintedBand);
            subBandList.Add(allPrintedBand);
            subBandList.Add(tagSendBand);
            subBandList.Add(tagSendFailedBand);

            #region
            // The bands are appended to TradeClassBandList without clearing it first, and the
            // order of these calls is the list order.
            subBand.SubBandList = subBandList;
            //加入到订单分类导航条
            RootVm.TradeClassNavVm.TradeClassBandList.Add(subBand);
            //加入到订单分类导航条
            RootVm.TradeClassNavVm.TradeClassBandList.Add(dfkSubBand);
            //加入到订单分类导航条
            RootVm.TradeClassNavVm.TradeClassBandList.Add(fhSubBand);
            //加入到订单分类导航条
            RootVm.TradeClassNavVm.TradeClassBandList.Add(tkSubBand);
            //加入到订单分类导航条
            RootVm.TradeClassNavVm.TradeClassBandList.Add(gqSubBand);
            //加入到订单分类导航条
            RootVm.TradeClassNavVm.TradeClassBandList.Add(allTrade);
            
            //默认选中待发货
            RootVm.TradeClassNavVm.CurrentTradeClassBand=subBand;
            #endregion
        }

        /// <summary>
        /// 初始化订单视图
        /// </summary>
        private void InitTradeMain() {
            //快递按钮菜单
            RootVm.TradeMainVm.ExpressConfigMenuList = TradeMenuManager.Instance.ExpressConfigMenuList;
            //订单右键菜单
            RootVm.TradeMainVm.TradeRightMenus = TradeMenuManager.Instance.TradeMenuListRightMouse;
            //订单的详细右键菜单
            RootVm.TradeMainVm.DetailRightMenus = TradeMenuManager.Instance.DetailMenuListRightMouse;
            //快速选择菜单
            RootVm.TradeMainVm.QuickFilterMenuList= TradeFilterManager.Instance.TradeQuickFilterMenu;
            //批量操作菜单
            RootVm.TradeMainVm.BatchModifyMenuList = TradeMenuManager.Instance.BatchModifyMenuList;
        }

        /// <summary>
        /// 更新交易信息全部
        /// </summary>
        /// <param name="tradeResult"></param>
        public void UpdateTradeFullInfo(TradeClientInterfaceResult tradeResult) {
            // A null result is ignored. Otherwise the added, deleted and modified counts are
            // summed, skipping null lists, and the merge and refresh run only when the sum is
            // positive. Example: 2 added, a null deleted list and 1 modified give 3, so the update
            // runs. The refresh passes true, so the store-filtered cache is rebuilt from the
            // merged list.
            if (tradeResult != null) {
                int resultCount = 0;
                if (tradeResult.AddedList != null) {
                    resultCount += tradeResult.AddedList.Count;
                }
                if (tradeResult.DeletedList != null) {
                    resultCount += tradeResult.DeletedList.Count;
                }
                if (tradeResult.ModifiedList != null) {
                    resultCount += tradeResult.ModifiedList.Count;
                }
                //如果有更新则更新树视图
                if (resultCount > 0) {
                    //信息管理
                    TradeInfoManager.Instance.UpdateTradeFullInfo(tradeResult, AllTradeFullInfoList);
                    //更新树视图
                    UpdateTradeDataSource(true);
                }
            }
        }

        /// <summary>
        /// 更新树视图
        /// </summary>
        public void UpdateTradeFullInfo(IList<TradeFullInfoVm> tradeInfoList) {
            // A null or empty list returns before any work. Otherwise the refresh passes false, so
            // the store-filtered cache is reused instead of rebuilt.
            if (tradeInfoList == null || tradeInfoList.Count < 1) {
                return;
            }
            //信息管理
            TradeInfoManager.Instance.UpdateTradeFullInfo(tradeInfoList, AllTradeFullInfoList);
            //更新树视图
            UpdateTradeDataSource(false);
        }

        /// <summary>
        /// 更新树视图
        /// </summary>
        /// <param name="updateStoreBand"></param>
        public void UpdateTradeDataSource(bool updateStoreBand) {

            //如果要更新 或者 分类为空 则重新 分类
            if (updateStoreBand || StoreGoupedTradeFullInfoList.Count<1) {
                // Regrouping happens when requested or when the cache is empty. With no checked
                // store or no matching trade the cache stays empty, so every later refresh
                // regroups again.
                CheckedStoreIdList.Clear();
                //如果包含 其他订单 则加入其他店铺
                if (TradeHandleHelper.HasImportTradeInfo(AllTradeFullInfoList)) {
                    StoreBand storeBand = new StoreBand();
                    storeBand.Name = "导入的订单";
                    storeBand.StoreID = 0;
                    storeBand.IsChecked = true;

                    // Runs only when imported trades exist. The band is added if no band with ID 0
                    // is present yet, because InitStoreNavBar may already have added one, and an
                    // empty collection always receives it. Only the flat collection gets it here,
                    // not the store groups.
                    if (RootVm.StoreNavVm.AllStoreCollection != null && RootVm.StoreNavVm.AllStoreCollection.Count > 0) {
						if (!RootVm.StoreNavVm.AllStoreCollection.ToList().Exists(s => s.StoreID == 0)) {
							RootVm.StoreNavVm.AllStoreCollection.Add(storeBand);
						}
					} else {
						RootVm.StoreNavVm.AllStoreCollection.Add(storeBand);
					}
                }
                //遍历选中的店铺
                foreach (StoreBand store in RootVm.StoreNavVm.AllStoreCollection) {
                    if (store.IsChecked) {
                        CheckedStoreIdList.Add(store.StoreID);
                    }
                }

                //按照店铺划分订单
                StoreGoupedTradeFullInfoList.Clear();
                foreach (TradeFullInfoVm tradeFullInfo in AllTradeFullInfoList) {
                    //选中的店铺才加入
                    if (CheckedStoreIdList.Contains(tradeFullInfo.StoreID)) {
                        StoreGoupedTradeFullInfoList.Add(tradeFullInfo);
                    }

                }
                
            }

            //清空订单列表展示
            RootVm.TradeMainVm.ItemsSource.Clear();

            //清零要统计的分类条目
            foreach (TradeClassBand classBand in RootVm.TradeClassNavVm.TradeClassBandList) {
                classBand.TempCount = 0;
                if (classBand.SubBandList != null && classBand.SubBandList.Count > 0) {
                    foreach (TradeClassBand subBand in classBand.SubBandList) {
                        subBand.TempCount = 0;
                    }
                }
            }

            //按照订单分类统计
            foreach (TradeFullInfoVm tradeFullInfo in StoreGoupedTradeFullInfoList) {

                foreach (TradeClassBand classBand in RootVm.TradeClassNavVm.TradeClassBandList) {
                    //遍历所有的分类条目
                    UpdateTradeDataSource(tradeFullInfo, classBand);
                    if (classBand.SubBandList != null && classBand.SubBandList.Count > 0) {
                        foreach (TradeClassBand subBand in classBand.SubBandList) {
                            UpdateTradeDataSource(tradeFullInfo, subBand);
                        }
                    }
                }
            }

            //赋值
            foreach (TradeClassBand classBand in RootVm.TradeClassNavVm.TradeClassBandList) {
                classBand.TotalCount = classBand.TempCount;
                if (classBand.SubBandList != null && classBand.SubBandList.Count > 0) {
                    foreach (TradeClassBand subBand in classBand.SubBandList) {
                        subBand.TotalCount = subBand.TempCount;
                    }
                }
            }

            //记录快递信息
            ExprssIdSet.Clear();
            Dictionary<string, List<TradeFullInfoVm>> dicAddrMD5Trade = new Dictionary<string, List<TradeFullInfoVm>>();//同地址不同会员

            Dictionary<string, List<TradeFullInfoVm>> dicNickMD5Trade = new Dictionary<string, List<TradeFullInfoVm>>(); //同会员名不同地址 或同会员更高级合并订单

            //主订单数据源转成订单列表，把订单的快递公司加到快递集合里
            foreach (TradeFullInfoVm info in RootVm.TradeMainVm.ItemsSource) {

                ExprssIdSet.Add(info.ExpressCompanyID);

                //剔除快递地址为空数据
                if (!string.IsNullOrEmpty(info.AddressMD5)) {
                    //分类
                    if (false == dicAddrMD5Trade.ContainsKey(info.AddressMD5)) {
                        dicAddrMD5Trade[info.AddressMD5] = new List<TradeFullInfoVm>();
                    }
                    dicAddrMD5Trade[info.AddressMD5].Add(info);
                }

                // A null nickname joins no buyer group, and both buyer flags of that trade are
                // left untouched. A trade with an empty AddressMD5 still joins a buyer group, and
                // its empty address counts as one distinct address there.
                if (info.BuyerNickname != null) {  
                    if (false == dicNickMD5Trade.ContainsKey(info.BuyerNickname)) {
                        dicNickMD5Trade[info.BuyerNickname] = new List<TradeFullInfoVm>();
                    }
                    dicNickMD5Trade[info.BuyerNickname].Add(info);
                }
            }

            //更新快递集合
            RootVm.TradeMainVm.ExpressInfoList.Clear();
            ExpressInfo expressInfo = null;
            // HashSet enumeration order is not defined, so the real express entries can come in
            // any order. IDs that GetExpressInfoByID does not resolve are dropped.
            foreach (long item in ExprssIdSet) {
                expressInfo = iExpressMgr.GetExpressInfoByID(item);
                if (expressInfo != null) {
                    RootVm.TradeMainVm.ExpressInfoList.Add(expressInfo);
                }
            }
            //加入一个虚拟快递
            expressInfo = new ExpressInfo();
            expressInfo.Name = "未分配快递";
            expressInfo.ID = 0;
            RootVm.TradeMainVm.ExpressInfoList.Add(expressInfo);

            //加入一个虚拟快递
            expressInfo = new ExpressInfo();
            expressInfo.Name = "全部快递的订单";
            expressInfo.ID = -1;
            RootVm.TradeMainVm.ExpressInfoList.Add(expressInfo);

            //如果会员名相同则合并快递单面单
            HashSet<string> tempHashNickSet = new HashSet<string>();
            // An address group is flagged only when it holds more than one trade and more than one
            // distinct buyer nickname. Example: three trades at one address from buyers A, A and B
            // give two nicknames, so all three get SameAddrDiffNick true. Two trades from A alone,
            // or any single-trade group, get false.
            foreach (string key in dicAddrMD5Trade.Keys) {

                bool isSameAddrDiffNick = false;

                //收集快递地址MD5相同的且数大于1的数据
                if (dicAddrMD5Trade[key].Count > 1) {
                    tempHashNickSet.Clear();
                    foreach (TradeFullInfoVm info in dicAddrMD5Trade[key]) {
                        tempHashNickSet.Add(info.BuyerNickname);
                    }
                    //同会员名合并面单
                    if (tempHashNickSet.Count > 1) {
                        isSameAddrDiffNick = true;
                    }
                }

                //设置相同地址的不同会员，用于界面着重显示
                foreach (TradeFullInfoVm info in dicAddrMD5Trade[key]) {
                    info.SameAddrDiffNick = isSameAddrDiffNick;
                }
                //清空
                dicAddrMD5Trade[key].Clear();
            }

            // Only the temporary sets and lists are emptied; the trade objects stay in
            // ItemsSource.
            tempHashNickSet.Clear();
            dicAddrMD5Trade.Clear();


            //会员订单合并的相关设置
            HashSet<string> tempHashAddrSet = new HashSet<string>();
            int mergeTradeCount = 0;
            // For each buyer name with more than one trade, the number of distinct AddressMD5
            // values sets SameNickDiffAddr, and the number of trades in the 可合并订单 state sets
            // SameNickMoreMerge. Example: buyer A with three trades at addresses X, X and Y, two
            // of them 可合并订单, gets both flags true. A buyer with one trade gets both flags false.
            foreach (string key in dicNickMD5Trade.Keys) {

                bool isSameNickDiffAddr = false;
                bool isSameNickMoreMerge = false;

                //收集会员名相同的且数大于1的数据
                if (dicNickMD5Trade[key].Count > 1) {
                    tempHashAddrSet.Clear();
                    // mergeTradeCount is declared outside the loop, so it must be reset for each
                    // buyer group before counting.
                    mergeTradeCount = 0;
                    foreach (TradeFullInfoVm info in dicNickMD5Trade[key]) {
                        tempHashAddrSet.Add(info.AddressMD5);
                        if (info.DeciliterStatus == EnumDeciliterStatus.可合并订单) {
                            mergeTradeCount++;
                        }
                    }

                    //同会员名不同地址
                    if (tempHashAddrSet.Count > 1) {
                        isSameNickDiffAddr = true;
                    }

                    //当前同会员名下的合并订单数是否大于1
                    if (mergeTradeCount > 1) {
                        isSameNickMoreMerge = true;
                    }
                    
                }
                                 
                //设置相同会员的不同地址，用于界面着重显示
                foreach (TradeFullInfoVm info in dicNickMD5Trade[key]) {
                    //同会员名不同地址
                    info.SameNickDiffAddr = isSameNickDiffAddr;

                    //同会员名更高级合并
                    info.SameNickMoreMerge = isSameNickMoreMerge;
                }
                //清空
                dicNickMD5Trade[key].Clear();
            }

            tempHashAddrSet.Clear();
            dicNickMD5Trade.Clear();

            //刷新总数
            RootVm.RefreshTotal();
        }

        /// <param name="tradeFullInfo"></param>
        /// <param name="classBand"></param>
        private void UpdateTradeDataSource(TradeFullInfoVm tradeFullInfo, TradeClassBand classBand) {
            // Counts the trade toward the band when it matches, and adds it to the grid only if
            // this band's Type is the current band's Type. CurrentTradeClassBand must be non-null;
            // InitTradeClassBandNavBar sets it to the 待发货 band.
            if (IsMatchClassBand(tradeFullInfo, classBand)) {
                classBand.TempCount += 1;
                if (RootVm.TradeClassNavVm.CurrentTradeClassBand.Type == classBand.Type) {
                    RootVm.TradeMainVm.ItemsSource.Add(tradeFullInfo);
                }
            }
        }

        /// <summary>
        /// 订单是否属于分类 - 重构time 2013-5-9
        /// </summary>
        /// <param name="tradeFullInfo"></param>
        /// <param name="classBand"></param>
        /// <returns></returns>
        private bool IsMatchClassBand(TradeFullInfoVm tradeFullInfo, TradeClassBand classBand) {
            // Each band Type has its own rule over trade status, refund status, audit status,
            // split/merge state, print counts and delivery status. A Type without a case matches
            // nothing.
            bool matched = false;
            switch (classBand.Type) {
                case EnumTradeStatusBands.待付款:
                    if (tradeFullInfo.TradeStatus == EnumTradeStatus.等待买家付款) { matched = true; }
                    break;

                // The refund band takes waiting-to-ship, waiting-for-receipt and completed trades
                // whose RefundStatus is not 0. Most other bands instead require 无退款申请.
                case EnumTradeStatusBands.退款中:
                    if ((tradeFullInfo.TradeStatus == EnumTradeStatus.等待发货 ||
                         tradeFullInfo.TradeStatus == EnumTradeStatus.等待确认收货 ||
                         tradeFullInfo.TradeStatus == EnumTradeStatus.交易成功)&&
                         tradeFullInfo.RefundStatus!=0) {  matched = true; }
                    break;


                // A trade in the 可拆分后完成 state counts as shipped whatever its trade status is.
                case EnumTradeStatusBands.已发货:
                    if (tradeFullInfo.TradeStatus == EnumTradeStatus.等待确认收货 || 
                        tradeFullInfo.TradeStatus == EnumTradeStatus.交易成功 || 
                        tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.可拆分后完成) { matched = true; }
                    break;
                case EnumTradeStatusBands.挂起订单:
                    if (tradeFullInfo.AuditStatus == EnumTradeAuditStatus.订单审核后挂起) { matched = true; }else { matched = false; }
                    break;
                // This band keeps only 未处理, 可拆分后完成 and 可合并后完成 trades, so trades in the 可拆分 or
                // 可合并订单 state are left out of it.
                case EnumTradeStatusBands.所有订单:  //合并的订单不加
                    if (tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.未处理 ||tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.可拆分后完成 ||tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.可合并后完成) { matched = true; }else { matched = false; }
                    break;

                // 可拆分后完成 is not among the split/merge states allowed at the end, so the inner
                // completed-trade test reduces to a plain status check. The band therefore takes
                // waiting-to-ship or completed trades that have no refund, are not suspended, and
                // are in the 未处理, 可拆分 or 可合并订单 state.
                case EnumTradeStatusBands.待发货:
                    if ((tradeFullInfo.TradeStatus == EnumTradeStatus.等待发货 ||
                        (tradeFullInfo.TradeStatus == EnumTradeStatus.交易成功 &&
                        tradeFullInfo.DeciliterStatus != EnumDeciliterStatus.可拆分后完成)) &&
                        tradeFullInfo.RefundStatus == EnumTradeRefundStatus.无退款申请 &&
                        tradeFullInfo.AuditStatus != EnumTradeAuditStatus.订单审核后挂起 &&
                        (tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.未处理 ||
                        tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.可拆分 ||
                        tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.可合并订单)) {
                            matched = true;
                    }
                    break;

                //打单分类
                case EnumTradeStatusBands.未打印:
                    // The four print bands share the 待发货 conditions and split those trades by
                    // print counts. 未打印 needs both counts at 0, 已打印快递单 needs only the express
                    // count above 0, 已打印发货单 needs only the picking count above 0, and 都已打印 needs
                    // both above 0. Example: ExpressPrintCount 2 with PickingPrintCount 0 lands
                    // only in 已打印快递单. With non-negative counts, each 待发货 trade falls in exactly
                    // one of the four, so their totals add up to the 待发货 total.
                    if ((tradeFullInfo.TradeStatus == EnumTradeStatus.等待发货 ||tradeFullInfo.TradeStatus == EnumTradeStatus.交易成功) && //订单状态
                        (tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.未处理  || tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.可合并订单 ||
                        tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.可拆分) && //拆分状态
                         (tradeFullInfo.RefundStatus == EnumTradeRefundStatus.无退款申请 && tradeFullInfo.AuditStatus != EnumTradeAuditStatus.订单审核后挂起 &&
                         tradeFullInfo.ExpressPrintCount == 0) && //订单审核与打印状态
                         tradeFullInfo.PickingPrintCount == 0) { matched = true; }
                    break;

                case EnumTradeStatusBands.已打印快递单:
                    if ((tradeFullInfo.TradeStatus == EnumTradeStatus.等待发货 || tradeFullInfo.TradeStatus == EnumTradeStatus.交易成功) && //订单状态
                       (tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.未处理 || tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.可合并订单 ||
                        tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.可拆分) && //拆分状态
                         (tradeFullInfo.RefundStatus == EnumTradeRefundStatus.无退款申请) && tradeFullInfo.AuditStatus != EnumTradeAuditStatus.订单审核后挂起 &&
                         tradeFullInfo.ExpressPrintCount >0 && //订单审核与打印状态
                         tradeFullInfo.PickingPrintCount == 0) { matched = true; }    
                    break;

                case EnumTradeStatusBands.已打印发货单:
                    if ((tradeFullInfo.TradeStatus == EnumTradeStatus.等待发货 || tradeFullInfo.TradeStatus == EnumTradeStatus.交易成功) && //订单状态
                       (tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.未处理 || tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.可合并订单 ||
                        tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.可拆分) && //拆分状态
                         (tradeFullInfo.RefundStatus == EnumTradeRefundStatus.无退款申请 && tradeFullInfo.AuditStatus != EnumTradeAuditStatus.订单审核后挂起 &&
                         tradeFullInfo.ExpressPrintCount == 0) && //订单审核与打印状态
                         tradeFullInfo.PickingPrintCount > 0) { matched = true; }   
                    break;

                case EnumTradeStatusBands.都已打印:
                    if ((tradeFullInfo.TradeStatus == EnumTradeStatus.等待发货 || tradeFullInfo.TradeStatus == EnumTradeStatus.交易成功) && //订单状态
                        (tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.未处理 || tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.可合并订单 ||
                        tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.可拆分) && //拆分状态
                        (tradeFullInfo.RefundStatus == EnumTradeRefundStatus.无退款申请 && tradeFullInfo.AuditStatus != EnumTradeAuditStatus.订单审核后挂起 &&
                         tradeFullInfo.ExpressPrintCount> 0) && //订单审核与打印状态
                         tradeFullInfo.PickingPrintCount > 0) { matched = true; }
                    break;

                //已标记发货
                case EnumTradeStatusBands.已标记发货:
                    // The two marked-delivery bands ignore refund status and accept the
                    // completed-split and completed-merge states, which the print bands exclude. A
                    // DeliverStatus of 处理成功 or 处理失败 decides between this band and the next one.
                    if ((tradeFullInfo.TradeStatus == EnumTradeStatus.等待发货 || tradeFullInfo.TradeStatus == EnumTradeStatus.交易成功) &&
                        tradeFullInfo.AuditStatus != EnumTradeAuditStatus.订单审核后挂起 &&
                        (tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.未处理 || tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.可合并后完成 || tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.可拆分后完成) &&//拆分状态
                        tradeFullInfo.DeliverStatus == EnumDeliverStatus.处理成功//发货状态
                        ) { matched = true; }
                    break;

                    //标记发货失败
                case EnumTradeStatusBands.发货失败:
                    if ((tradeFullInfo.TradeStatus == EnumTradeStatus.等待发货 || tradeFullInfo.TradeStatus == EnumTradeStatus.交易成功) &&
                     tradeFullInfo.AuditStatus != EnumTradeAuditStatus.订单审核后挂起 &&
                        (tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.未处理 || tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.可合并后完成 || tradeFullInfo.DeciliterStatus == EnumDeciliterStatus.可拆分后完成) &&
                        tradeFullInfo.DeliverStatus == EnumDeliverStatus.处理失败
                        ) { matched = true; }
                    break;


                default:
                        break;
            }
            return matched;
        }

     

        /// <summary>
        /// 更新菜单状态
        /// </summary>
        private void UpdateRibbonMenu() {

            // Only these two ribbon items are switched here. The flag passed to MenuManage is true
            // for 待发货, its four print bands and 发货失败, and false for 已标记发货 and the other top-level
            // bands.
            string[] ids=new string[] {"batchSendBtn","batchPrintSendBtn" };

            if (RootVm.TradeClassNavVm.CurrentTradeClassBand.Type == EnumTradeStatusBands.待发货 ||
                RootVm.TradeClassNavVm.CurrentTradeClassBand.Type == EnumTradeStatusBands.未打印 ||
                RootVm.TradeClassNavVm.CurrentTradeClassBand.Type == EnumTradeStatusBands.都已打印 ||
                RootVm.TradeClassNavVm.CurrentTradeClassBand.Type == EnumTradeStatusBands.发货失败 ||
                RootVm.TradeClassNavVm.CurrentTradeClassBand.Type == EnumTradeStatusBands.已打印发货单 ||
                RootVm.TradeClassNavVm.CurrentTradeClassBand.Type == EnumTradeStatusBands.已打印快递单) {
                MenuManage.Instance.SetRibbonMenuDisable(true, ids);
            } else {
                MenuManage.Instance.SetRibbonMenuDisable(false, ids);
            }
        }

        /// <summary>
        /// Only the category changed, so the refresh passes false and reuses the cached
        /// store-filtered trades.
        /// </summary>
        public void OnCurTradeClassBandChanged() {
            //更新菜单状态
            UpdateRibbonMenu();
            //更新树视图
            UpdateTradeDataSource(false);
        }

        /// <summary>
        /// A change in store selection must rebuild the checked-store cache, so the refresh passes
        /// true.
        /// </summary>
        public void OnStoreBandChanged() {
            //更新菜单状态
            UpdateRibbonMenu();
            //更新树视图
            UpdateTradeDataSource(true);

        }

        /// <summary>
        /// 店铺变化处理
        /// </summary>
        private void TradeMainStoreChangeEvent(object sender, StoreChangeArgs e) {

            //获取所有可操作的店铺
            List<StoreInfo> storeInfoList = iStoreMgr.GetAllOperableStoreInfo();

            // The old bands are kept so that a store that still exists reuses its StoreBand object
            // and keeps its checked state; only newly seen stores start checked. Stores that are
            // no longer returned are dropped, including the import band with ID 0. If the service
            // returns null, the collection stays empty.
            List<StoreBand> hisStoreBands = new List<StoreBand>();
            hisStoreBands.AddRange(RootVm.StoreNavVm.AllStoreCollection);

            RootVm.StoreNavVm.AllStoreCollection.Clear();

            if (storeInfoList != null) {
                foreach (StoreInfo storeInfo in storeInfoList) {
                    StoreBand storeBand = hisStoreBands.FirstOrDefault(t => t.StoreID == storeInfo.ID);
                    if (storeBand == null) {
                        storeBand = new StoreBand();
                        storeBand.Name = storeInfo.Name;
                        storeBand.Remark = storeInfo.Remark;
                        storeBand.StoreID = storeInfo.ID;
                        storeBand.IsChecked = true;
                    }
                    RootVm.StoreNavVm.AllStoreCollection.Add(storeBand);
                }
                hisStoreBands.Clear();
            }

          //处理界面相关的变化
            OnStoreBandChanged();

            //重建左边菜单的店铺分组
            RootVm.StoreNavVm.GroupStoreCollection.Clear();
            // The refresh above runs before the groups are rebuilt because it adds the ID 0 import
            // band back when imported trades exist, and that band must be present to be grouped.
            // Each group's check state has three values: true when all its stores are checked,
            // null when only some are, and false when none are. Example: a group with two checked
            // stores and one unchecked store gets null.
            foreach (var a in RootVm.StoreNavVm.AllStoreCollection.GroupBy(f => f.Remark)) {
                StoreGroup group = new StoreGroup();
                group.GroupName = string.IsNullOrWhiteSpace(a.Key) ? "默认分组" : a.Key;
                group.IsChekcedGroup = a.All(s => s.IsChecked) ? true : a.Any(s => s.IsChecked) ? (bool?)null : false;
                group.AllStoreList.AddRange(a);
                RootVm.StoreNavVm.GroupStoreCollection.Add(group);
            }
        }

        /// <summary>
        /// Init calls this before loading trades. Afterwards, each store change runs
        /// TradeMainStoreChangeEvent, which rebuilds the store bands and refreshes the grid.
        /// </summary>
        private void RegisterStoreChangeEvent() {
            StoreChangeEventHandler = new EventHandler<StoreChangeArgs>(TradeMainStoreChangeEvent);
            iStoreMgr.StoreChangeEvent += StoreChangeEventHandler;
        }

        /// <summary>
        /// Removes the exact delegate instance that RegisterStoreChangeEvent added.
        /// </summary>
        public void UnregisterStroeChangeEvent() {
            iStoreMgr.StoreChangeEvent -= StoreChangeEventHandler;
        }



        /// <summary>
        /// 获取订单主视图的列
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="column"></param>
        public void AddTradeMainGrideColumn(string fieldName, GridColumn column) {
            // Adds or replaces the column for a field name, so a later call with the same name
            // wins.
            TradeMainGrideColumnDict[fieldName] = column;
        }


        /// <summary>
        /// 获取订单主视图的列
        /// </summary>
        /// <param name="tradeMainGrid"></param>
        /// <param name="tradeDetialGrid"></param>
        public void InitTradeMainGrideColumn(GridControl tradeMainGrid,GridControl tradeDetialGrid) {
            // Rebuilds the lookup from the main grid's columns and discards entries added earlier
            // through AddTradeMainGrideColumn. If two columns share a FieldName, the one later in
            // Columns wins. Both grids are also kept for the getters below.
            TradeMainGrideColumnDict.Clear();
            foreach (GridColumn column in tradeMainGrid.Columns) {
                TradeMainGrideColumnDict[column.FieldName] = column;
            }

            TradeMainGridControl = tradeMainGrid;
            TradeDetailGridControl = tradeDetialGrid;
        }


        /// <summary>
        /// 获取订单主视图的列
        /// </summary>
        /// <param name="fieldName"></param>
        public GridColumn GetTradeMainGrideColumn(string fieldName) {
            // Returns null for an unknown field name, and for every name before
            // InitTradeMainGrideColumn or AddTradeMainGrideColumn has run.
            if (TradeMainGrideColumnDict.ContainsKey(fieldName)) {
                return TradeMainGrideColumnDict[fieldName];
            } else {
                return null;
            }
        }


        /// <summary>
        /// Both grid getters return null until InitTradeMainGrideColumn has stored the grids.
        /// </summary>
        public GridControl GetTradeMainGridControl() {
            return TradeMainGridControl;
        }

        public GridControl GetTradeDetailGridControl() {
            return TradeDetailGridControl;
        }
    }
}
