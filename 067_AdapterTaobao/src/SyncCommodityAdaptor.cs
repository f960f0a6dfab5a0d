/*
 * Pulls a batch of changed listings for one seller group from a remote interface, turns each
 * response into a commodity row plus SKU rows, and upserts them on the database shard chosen by
 * the owning boss. SynCommodity drives the path: SyncCommodityFromServer sends the stored
 * timestamps, and parseMultiCommodityInfo resolves the store and calls ParseCommodityInfo, then
 * ParseSKUInfo. SaveMultiCommodityList then writes the results, and UpdateMaxCommoditySyncTimeMark
 * stores the newest timestamps seen. One SyncResult is passed through the parse and save steps,
 * and its fail count decides whether the timestamps move. Every row is written by an update-first,
 * insert-if-nothing-updated pair, so saving the same listing twice rewrites it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IAdapter;
using IDao;
using NHibernate;
using PriteLio.DbModel;
using Service;
using CommonDao;
using IServer;
using NHibernate.Criterion;
using HttpConnector;
using KDGJTools;
using PriteLio.Service;

namespace Adapter.Taobao
{
    /// <summary>
    /// Synchronises one seller group per call: fetch a batch of changed listings, convert them,
    /// save per shard, then record the new timestamps. Calls are serialised by a static lock, so
    /// instances share one sync at a time.
    /// </summary>
    public class SyncCommodityAdaptor : ITaobaoCommoditySynAdaptor, Service.IService
    {
        /// <summary>
        /// Class name passed as the first argument of every log message here.
        /// </summary>
        private static readonly String TAG = typeof(SyncCommodityAdaptor).Name;

        private static object lockObject = new object();

        /// <summary>
        /// Looked up once and cached per instance by SynCommodity; a failed lookup leaves it null,
        /// so the next call tries again.
        /// </summary>
        private ICommodityDao dao = null;

        public SyncCommodityAdaptor()
        {
        }

        /**
         * 果单服务名
         */
        public string GetName()
        {
            // Returns the implemented interface's name as a fixed string.
            return "ITaobaoCommoditySynAdaptor";
        }

        /// <summary>
        /// Writes one listing and its SKUs through the given shard session. With needTransaction
        /// false the caller owns the transaction, as in the batch path of SaveMultiCommodityList.
        /// With true it opens, commits or rolls back its own, as the per-listing retry does.
        /// </summary>
        private void SaveOrUpdateMultiCommodityInfo(ISession iSession, MultiCommodityInfo item, long groupID, bool needTransaction)
        {
            ITransaction t = null;
            try
            {
                if (needTransaction)
                {
                    t = iSession.BeginTransaction();
                }

                // The commodity is saved first, so its ID is settled before the SKUs are linked to
                // it.
                SaveOrUpdateCommodity(iSession, item.commodityInfo);
                foreach (SKUInfo skuInfo in item.skuList)
                {
                    // Each SKU is tied to the commodity's ID and the listing's boss just before it
                    // is written.
                    skuInfo.CommodityID = item.commodityInfo.ID;
                    skuInfo.BossID = item.BossID;
                    try
                    {
                        // A real SKU uses its numeric SKU code as its row ID. The single synthetic
                        // SKU made for a listing without SKUs has an empty code, so
                        // Convert.ToInt64 throws and the SKU takes the commodity's ID instead:
                        // listing 123 with no SKUs yields SKU row 123.
                        skuInfo.ID = Convert.ToInt64(skuInfo.TaobaoSKUCode);
                    }
                    catch (Exception e)
                    {
                        skuInfo.ID = skuInfo.CommodityID;
                    }
                    SaveOrUpdateSku(iSession, skuInfo);
                }

                if (needTransaction)
                {
                    t.Commit();
                }
            }
            catch (Exception e)
            {
                // Any failure in the commodity or SKU writes lands here; a transaction opened
                // above is rolled back, and the error is rethrown so the caller can count it.
                if (needTransaction)
                {
                    t.Rollback();
                }
                throw e;
            }
        }

        /// <summary>
        /// Upsert that tries an update first and inserts if the update threw or touched fewer than
        /// one row. An exception from the insert is not caught here and reaches
        /// SaveOrUpdateMultiCommodityInfo.
        /// </summary>
        private int SaveOrUpdateCommodity(ISession iSession, CommodityInfo info)
        {
            int t = 0;
            try
            {
                t = UpdateCommodity(iSession, info);
            }
            catch (Exception e)
            {

            }
            if (t < 1)
            {
                t = AddCommodity(iSession, info);
            }
            return t;
        }

        /// <summary>
        /// Updates every name from CommodityInfo.GetAllFieldNameList except the key, ShortName,
        /// WarehouseName and LastOperateTime, which keep their stored values. SaveOrUpdateCommodity
        /// reads the result as a row count.
        /// </summary>
        private int UpdateCommodity(ISession iSession, CommodityInfo info)
        {
            List<string> propNames = new List<string>();
            propNames.AddRange(CommodityInfo.GetAllFieldNameList());
            propNames.Remove("ID");
            propNames.Remove("ShortName");
            propNames.Remove("WarehouseName");
            propNames.Remove("LastOperateTime");
            return CommonDao.CommonDao.Instance.Update<CommodityInfo>(iSession, info, propNames);
        }

        /// <summary>
        /// Inserts the row with the ID already set on it, which ParseCommodityInfo takes from the
        /// listing's numIid.
        /// </summary>
        private int AddCommodity(ISession iSession, CommodityInfo info)
        {
            return CommonDao.CommonDao.Instance.AddWithIDExpectLastOperateTime<CommodityInfo>(iSession, info);
        }

        /// <summary>
        /// Same update-then-insert rule as SaveOrUpdateCommodity, applied to one SKU row.
        /// </summary>
        private int SaveOrUpdateSku(ISession iSession, SKUInfo info)
        {
            int t = 0;
            try
            {
                t = UpdateSkuInfo(iSession, info);
            }
            catch (Exception e)
            {

            }
            if (t < 1)
            {
                t = AddSkuInfo(iSession, info);
            }
            return t;
        }

        /// <summary>
        /// Like UpdateCommodity, but keeps the stored warehouse, position and shelf names and
        /// LastOperateTime.
        /// </summary>
        private int UpdateSkuInfo(ISession iSession, SKUInfo info)
        {
            List<string> propNames = new List<string>();
            propNames.AddRange(SKUInfo.GetAllFieldNameList());
            propNames.Remove("ID");
            propNames.Remove("WarehouseName");
            propNames.Remove("PositionName");
            propNames.Remove("ShelfName");
            propNames.Remove("LastOperateTime");
            return CommonDao.CommonDao.Instance.Update<SKUInfo>(iSession, info, propNames);
        }

        private int AddSkuInfo(ISession iSession, SKUInfo info)
        {
            return CommonDao.CommonDao.Instance.AddWithIDExpectLastOperateTime<SKUInfo>(iSession, info);
        }

        /// <summary>
        /// Returns the first commodity whose IDInMall matches, or null when none does.
        /// </summary>
        private CommodityInfo GetCommodityInfo(ISession iSession, string IDInMall)
        {
            ICriteria criteria = iSession.CreateCriteria<CommodityInfo>();
            criteria.Add(Restrictions.Eq("IDInMall", IDInMall));
            IList<CommodityInfo> infos = criteria.List<CommodityInfo>();
            if (infos != null && infos.Count > 0)
            {
                return infos[0];
            }
            return null;
        }

        /// <summary>
        /// Finds an SKU by its code within one commodity and returns the first match, or null.
        /// </summary>
        private SKUInfo GetSkuInfo(ISession iSession, string taobaoCode, long commodityID)
        {
            ICriteria criteria = iSession.CreateCriteria<SKUInfo>();
            // A null code is searched as an empty string, the same code given to the synthetic SKU
            // of a listing without SKUs.
            if (taobaoCode == null)
            {
                taobaoCode = "";
            }
            criteria.Add(Restrictions.Eq("TaobaoSKUCode", taobaoCode));
            criteria.Add(Restrictions.Eq("CommodityID", commodityID));
            IList<SKUInfo> infos = criteria.List<SKUInfo>();
            if (infos != null && infos.Count > 0)
            {
                return infos[0];
            }
            return null;
        }

        /// <summary>
        /// Maps the listing inside a response to a new CommodityInfo. Text fields pass through
        /// StringHelper.ConvertToString. Enumerated strings are matched by exact, case-sensitive
        /// string.Equals, and each mapping folds every unmatched value into its last code. StoreID
        /// and BossID are not set here; parseMultiCommodityInfo fills them afterwards.
        /// </summary>
        public CommodityInfo ParseCommodityInfo(CommodityResponse response, long groupId)
        {
            CommodityInfo commodityInfo = new CommodityInfo();
            ItemVO item = response.Header.content.Item;
            // These two response timestamps are stored on the row; their maximum over a batch
            // becomes the next sync's starting point.
            commodityInfo.JdpModified = response.jdp_modified;
            commodityInfo.TopModified = response.top_modified;
            commodityInfo.GroupID = groupId;
            // Without a location all three address parts become empty strings; Street and Country
            // are always empty.
            if (item.location != null)
            {
                commodityInfo.Area = StringHelper.ConvertToString(item.location.district);
                commodityInfo.City = StringHelper.ConvertToString(item.location.city);
                commodityInfo.Province = StringHelper.ConvertToString(item.location.state);
            }
            else
            {
                commodityInfo.Area = "";
                commodityInfo.City = "";
                commodityInfo.Province = "";
            }
            commodityInfo.Street = "";
            commodityInfo.Country = "";
            commodityInfo.InputStr = StringHelper.ConvertToString(item.inputStr);
            commodityInfo.BarCode = StringHelper.ConvertToString(item.barcode);
            // Creation and modification times fall back to the current time when missing or
            // unparsable, while listing and delisting times fall back to DateTime.MinValue.
            commodityInfo.CreateTime = ParseDateTime(item.created, DateTime.Now);
            commodityInfo.CustomPropVList = StringHelper.ConvertToString(item.propertyAlias);
            // "absolute" maps to 1, and "seller" or any other value to 2. When deliveryTime is
            // null, only DeliveryTime is blanked and DeliveryTimeType keeps whatever the new
            // object holds.
            if (item.deliveryTime != null)
            {
                //taobao.itemDeliveryTime pmget 支持两种配送时效，
                //（seller）表示商家承诺配送的时长（例如包裹2天送达），
                //（absolute）表示商家承诺配送的时间节点（例如2月10日前发货）。
                commodityInfo.DeliveryTimeType = string.Equals(item.deliveryTime.deliveryTimeType, "absolute") ? 1 : 2;
                commodityInfo.DeliveryTime = StringHelper.ConvertToString(item.deliveryTime.deliveryTime); 
            }else{
                commodityInfo.DeliveryTime = "";
            }
            commodityInfo.Description = StringHelper.ConvertToString(item.desc);
            commodityInfo.ExpresstFee = CashHelper.ConvertToSystemCash(item.expressFee);
            // "seller" maps to 1 and any other payer to 2.
            commodityInfo.FreightPayMode = string.Equals(item.freightPayer, "seller") ? 1 : 2;
            commodityInfo.InvalidPeriod = Convert.ToInt32(item.validThru);
            // Both flags are compared with true, so only true gives 1 and anything else gives 0.
            commodityInfo.IsPromoted = item.hasShowcase == true ? 1 : 0;
            commodityInfo.IsViolation = item.violation == true ? 1 : 0;
            commodityInfo.LastModifyTime = ParseDateTime(item.modified, DateTime.Now);
            commodityInfo.MainPicURL = StringHelper.ConvertToString(item.picUrl);
            commodityInfo.Number = Convert.ToInt32(item.num);
            commodityInfo.OfflineTime = ParseDateTime(item.delistTime, DateTime.MinValue);
            commodityInfo.OnlineTime = ParseDateTime(item.listTime, DateTime.MinValue);
            commodityInfo.Price = CashHelper.ConvertToSystemCash(item.price);
            commodityInfo.PropList = ParsePropertiesName(item.propsName);
            commodityInfo.PropertyAlias = StringHelper.ConvertToString(item.propertyAlias);
            commodityInfo.PropListID = StringHelper.ConvertToString(item.props);
            commodityInfo.SaleFeature = StringHelper.ConvertToString(item.features);
            // Only "onsale" gives status 1; every other approve status, whatever its spelling or
            // case, gives 2.
            commodityInfo.Status = string.Equals(item.approveStatus, "onsale") ? 1 : 2;
            // "new" is 1 and "unused" is 2; anything else, null included, is 3.
            if (string.Equals(item.stuffStatus, "new"))
                commodityInfo.StuffStatus = 1;
            else if (string.Equals(item.stuffStatus, "unused"))
                commodityInfo.StuffStatus = 2;
            else
                commodityInfo.StuffStatus = 3;
            // The mall ID string and the row's primary key both come from numIid, so the same
            // listing always maps to the same row on update.
            commodityInfo.IDInMall = Convert.ToString(item.numIid);
            commodityInfo.ID = item.numIid;
            commodityInfo.Title = StringHelper.ConvertToString(item.title);
            // "fixed" gives type 1 and any other type gives 2.
            commodityInfo.Type = string.Equals(item.type, "fixed") ? 1 : 2;
            commodityInfo.URL = StringHelper.ConvertToString(item.detailUrl);
            commodityInfo.Volume = StringHelper.ConvertToString(item.itemSize);
            commodityInfo.OuterID = StringHelper.ConvertToString(item.outerId); //商家外部编码  对应店铺商品编码
            commodityInfo.WarehouseName = string.Empty;
            if (string.IsNullOrEmpty(item.itemWeight))
            {
                commodityInfo.Weight = 0;
            }
            else
            {
                commodityInfo.Weight = Convert.ToDouble(item.itemWeight);
            }
            return commodityInfo;
        }

        /// <summary>
        /// Returns the fallback for null, empty or unparsable input instead of throwing;
        /// DateTime.Parse reads the string using the current culture's formats.
        /// </summary>
        private DateTime ParseDateTime(string dateTime, DateTime defaultDateTime)
        {
            if (!String.IsNullOrEmpty(dateTime))
            {
                try
                {
                    return DateTime.Parse(dateTime);
                }
                catch { }
            }
            return defaultDateTime;
        }

        /// <summary>
        /// Turns a semicolon-separated property list into readable name:value pairs. Each non-blank
        /// segment is trimmed and split on ':'; exactly four parts keep only the last two, and
        /// anything else keeps the segment untrimmed. For example, "1:2:Size:L;3:4:Colour:Red"
        /// becomes "Size:L; Colour:Red", and "x:y;1:2:Size:L" becomes "x:y; Size:L".
        /// </summary>
        private string ParsePropertiesName(string props)
        {
            try{
            if (string.IsNullOrWhiteSpace(props) || string.IsNullOrEmpty(props))
            {
                return "";
            }

            string[] strArray = props.Split(new char[] { ';' });
            StringBuilder sb = new StringBuilder();
            foreach (String s in strArray)
            {
                if (string.IsNullOrWhiteSpace(s) || string.IsNullOrEmpty(s))
                    continue;

                // 型号:标准版:尺码:L 型号:标准版:尺码:L 解析得到：尺码：L
                String[] array = s.Trim().Split(new char[] { ':' });
                // A value that itself contains ':' gives more than four parts, so that whole
                // segment is kept unchanged.
                if (array != null && array.Length == 4)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append("; ");
                    }
                    sb.Append(array[2]);
                    sb.Append(":");
                    sb.Append(array[3]);
                }
                else
                {
                    if (sb.Length > 0)
                    {
                        sb.Append("; ");
                    }
                    sb.Append(s);
                }
            }//end foreach
            // If every segment was blank, as in ";;", nothing was appended and the input is
            // returned as given.
            if (sb.Length > 0)
            {
                return sb.ToString();
            }
            else
            {
                return props;
            }
            }catch(Exception e){
                // Any failure is logged and the raw input is returned, so a bad property string
                // never stops a listing from being parsed.
                Log.CommoditySync.E(e, "{0} 商品同步，解析属性异常， props:{1}", TAG, props);
                return props;
            }
        }

        /// <summary>
        /// Builds the SKU rows for a listing from its SKU list. It reads commodityInfo.BossID, so
        /// the caller must set BossID before calling.
        /// </summary>
        public List<SKUInfo> ParseSKUInfo(ItemVO item, CommodityInfo commodityInfo)
        {
            List<SKUInfo> skuList = new List<SKUInfo>();
            // A listing with no SKUs still gets one SKU row that copies its barcode, price, stock,
            // properties, delivery data and outer ID, so the returned list is never empty.
            if (item.skus == null || item.skus.skus == null || item.skus.skus.Count == 0)
            {
                SKUInfo t = new SKUInfo();
                t.Barcode = StringHelper.ConvertToString(commodityInfo.BarCode);
                t.Price = commodityInfo.Price;
                t.Quantity = commodityInfo.Number;
                t.SalePropList = commodityInfo.PropList;
                t.SalePropListID = commodityInfo.PropListID;
                t.DeliveryTime = commodityInfo.DeliveryTime;
                t.DeliveryTimeType = commodityInfo.DeliveryTimeType;
                t.OuterID = commodityInfo.OuterID;
                // This empty code later makes SaveOrUpdateMultiCommodityInfo give the row the
                // commodity's ID.
                t.TaobaoSKUCode = "";
                t.BossID = commodityInfo.BossID;
                skuList.Add(t);
            }
            else
            {
                foreach (ItemSkuVO info in item.skus.skus)
                {
                    SKUInfo skuInfo = new SKUInfo();
                    skuInfo.Barcode = StringHelper.ConvertToString(info.barcode);
                    skuInfo.DeliveryTime = StringHelper.ConvertToString(info.skuDeliveryTime);
                    skuInfo.DeliveryTimeType = commodityInfo.DeliveryTimeType; //暂存 等待组装sku后设置
                    skuInfo.Price = CashHelper.ConvertToSystemCash(info.price);
                    skuInfo.ProductSpecID = info.skuSpecId;
                    skuInfo.Quantity = info.quantity;
                    skuInfo.SalePropList = ParsePropertiesName(info.propertiesName);
                    skuInfo.SalePropListID = StringHelper.ConvertToString(info.properties);
                    // The numeric SKU id is kept as a string here and parsed back into the row ID
                    // when saving.
                    skuInfo.TaobaoSKUCode = Convert.ToString(info.skuId);
                    skuInfo.OuterID = StringHelper.ConvertToString(info.outerId); //商家外部编码  对应sku商品编码
                    skuInfo.BossID = commodityInfo.BossID;
                    skuList.Add(skuInfo);
                }
            }
            return skuList;
        }

        private void CreateCommodityStoreCategory(ISession iSession, string sellerCids, long commodityInfoID, long storeID, long bossID) { }

        private long GetOrCreateStoreCategoryId(ISession iSession, string cid, long storeID, long bossID)
        {
            return 0;
        }

        private long GetOrCreateCategoryId(ISession iSession, long cid, long storeID)
        {
            return 0;
        }

        /// <summary>
        /// Returns the largest JdpModified among this group's commodities across all shards, or
        /// null if none has one. A shard's maximum replaces the running value only when it compares
        /// greater, and string.Compare ranks null below any string, so null shard results never
        /// win. String order matches time order only while all timestamps share one fixed-width
        /// format.
        /// </summary>
        private string getMaxJdpTime(long grounpID)
        {
            string maxTime = null;
            ISession[] iSessions = NHDaoUtil.Instance.GetAllServerSession();
            for (int i = 0; i < iSessions.Length; i++)
            {
                ICriteria criteria = iSessions[i].CreateCriteria<CommodityInfo>();
                criteria.Add(Restrictions.Eq("GroupID", grounpID));
                criteria.SetProjection(Projections.Max("JdpModified"));
                string jdpModified = criteria.UniqueResult<string>();
                if (string.Compare(jdpModified, maxTime) > 0)
                {
                    maxTime = jdpModified;
                }
                // Each shard session is closed right after its query.
                iSessions[i].Close();
            }
            return maxTime;
        }

        /// <summary>
        /// Same as getMaxJdpTime, but over TopModified.
        /// </summary>
        private string getMaxTopStartTime(long grounpID)
        {
            string maxTime = null;
            ISession[] iSessions = NHDaoUtil.Instance.GetAllServerSession();
            for (int i = 0; i < iSessions.Length; i++)
            {
                ICriteria criteria = iSessions[i].CreateCriteria<CommodityInfo>();
                criteria.Add(Restrictions.Eq("GroupID", grounpID));
                criteria.SetProjection(Projections.Max("TopModified"));
                string topModified = criteria.UniqueResult<string>();
                if (string.Compare(topModified, maxTime) > 0)
                {
                    maxTime = topModified;
                }
                iSessions[i].Close();
            }
            return maxTime;
        }

        private void CheckSyncStoreCategetory(long mallID) { }

        /// <summary>
        /// Parses every response into multiList, adding one to result.fail for each response that
        /// is skipped or throws. A response is skipped when it or its header is null, the seller
        /// nick is empty, the item is missing, the item's errR and sId are both set, or no store
        /// matches the seller nick. A null content throws and is counted the same way through the
        /// catch.
        /// </summary>
        public void parseMultiCommodityInfo(List<CommodityResponse> responseList, List<MultiCommodityInfo> multiList,
        SyncGroupInfo syncGroupInfo, SyncResult result)
        {
            if (responseList == null || responseList.Count < 0)
            {
                return;
            }

            ISession[] iSessions = NHDaoUtil.Instance.GetAllServerSession();
            IServer.ISyncCommonServiceS serverService = ServiceMgr.Instance.GetServerService("ISyncCommonServiceS") as IServer.ISyncCommonServiceS;
            StringBuilder sb = new StringBuilder();
            foreach (CommodityResponse resp in responseList)
            {
                try
                {
                    if (resp == null || resp.Header == null || string.IsNullOrEmpty(resp.seller_nick) || resp.Header.content.Item == null)
                    {
                        result.fail++;
                        continue;
                    }
                    ItemVO item = resp.Header.content.Item;
                    if (!string.IsNullOrEmpty(item.errR) && !string.IsNullOrEmpty(item.sId))
                    {
                        result.fail++;
                        continue;
                    }
                    MultiCommodityInfo multiCommodity = new MultiCommodityInfo();
                    // The store found by seller nick supplies StoreID and BossID; BossID later
                    // picks the shard in SaveMultiCommodityList.
                    StoreInfo storeInfo = serverService.GetStoreInfoBySellerNick(resp.seller_nick);
                    if (storeInfo == null)
                    {
                        result.fail++;
                        // Missing stores are collected as "nick:numIid," entries and written in a
                        // single log line after the loop.
                        sb.Append(resp.seller_nick);
                        sb.Append(":");
                        sb.Append(resp.Header.content.Item.numIid);
                        sb.Append(",");
                        continue;
                    }
                    multiCommodity.StoreID = storeInfo.ID;
                    multiCommodity.BossID = storeInfo.BossID;

                    // BossID is copied onto the commodity before ParseSKUInfo runs, because each
                    // SKU takes its BossID from the commodity.
                    multiCommodity.commodityInfo = ParseCommodityInfo(resp, syncGroupInfo.GroupID);
                    multiCommodity.commodityInfo.StoreID = storeInfo.ID;
                    multiCommodity.commodityInfo.BossID = storeInfo.BossID;
                    multiCommodity.CategeryID = item.cid;
                    multiCommodity.SellerCids = item.sellerCids;
                    multiCommodity.skuList = ParseSKUInfo(item, multiCommodity.commodityInfo);
                    multiList.Add(multiCommodity);
                }
                catch (Exception e)
                {
                    Log.CommoditySync.E(e, "{0} 商品同步 解析发生异常 {1}", TAG, resp);
                    result.fail++;
                }
            }
            if (sb.ToString().Length > 0)
                Log.CommoditySync.E("{0} 商品同步 解析发生失败：未找到店铺 {1}", TAG, sb.ToString());
            for (int idx = 0; idx < iSessions.Length; idx++)
            {
                iSessions[idx].Close();
            }
        }

        /// <summary>
        /// Saves all parsed listings in two stages. First every shard session opens a transaction,
        /// each listing is written to its boss's shard, and all transactions are committed. If
        /// anything throws, active transactions are rolled back and every listing is saved again in
        /// its own transaction, so one bad listing fails only itself.
        /// </summary>
        private void SaveMultiCommodityList(List<MultiCommodityInfo> multiList, long terraceID, SyncResult result)
        {
            ISession[] iSessions = NHDaoUtil.Instance.GetAllServerSession();
            ITransaction[] transactions = new ITransaction[iSessions.Length];
            for (int idx = 0; idx < iSessions.Length; idx++)
            {
                transactions[idx] = iSessions[idx].BeginTransaction();
            }
            try
            {
                MultiCommodityInfo item;
                try
                {
                    foreach (MultiCommodityInfo info in multiList)
                    {
                        item = info;
                        // GetBossIdx's result indexes the array returned by GetAllServerSession,
                        // so both must agree on shard order.
                        SaveOrUpdateMultiCommodityInfo(iSessions[NHDaoUtil.Instance.GetBossIdx(item.BossID)], item, terraceID, false);
                    }
                    // Commits run shard by shard; if a later commit throws, shards committed
                    // earlier stay committed and the retry below rewrites their listings through
                    // the upsert.
                    for (int idx = 0; idx < transactions.Length; idx++)
                    {
                        transactions[idx].Commit();
                    }
                }
                catch (Exception e)
                {
                    Log.CommoditySync.E(e, "{0} 同步商品，保存异常", TAG);
                    for (int idx = 0; idx < transactions.Length; idx++)
                    {
                        // Transactions already committed or rolled back are no longer active and
                        // are skipped.
                        if (transactions[idx].IsActive)
                        {
                            transactions[idx].Rollback();
                        }
                    }
                    foreach (MultiCommodityInfo info in multiList)
                    {
                        item = info;
                        try
                        {
                            // Retry outcomes are counted per listing; failDetails, when present,
                            // collects the mall IDs that still failed.
                            SaveOrUpdateMultiCommodityInfo(iSessions[NHDaoUtil.Instance.GetBossIdx(item.BossID)], item, terraceID, true);
                            result.success++;
                        }
                        catch (Exception ne)
                        {
                            Log.CommoditySync.E(ne, "{0} 同步商品，保存异常,重新保存，再次异常", TAG);
                            result.fail++;
                            if (result.failDetails != null)
                            {
                                result.failDetails.Add(item.commodityInfo.IDInMall);
                            }
                        }
                    }
                }
            }
            finally
            {
                // Every shard session is closed on both the success and the failure path.
                for (int idx = 0; idx < iSessions.Length; idx++)
                {
                    iSessions[idx].Close();
                }
            }
        }

        /// <summary>
        /// Asks the remote interface for the next batch of changes for the group, starting from the
        /// timestamps stored by the last successful sync. Each call sends exactly one request, and
        /// hasMore and versionIsError are taken from the reply header.
        /// </summary>
        private List<CommodityResponse> SyncCommodityFromServer(SyncGroupInfo syncGroupInfo, out bool hasMore, out bool versionIsError)
        {
            IServer.ISyncCommonServiceS serverService = ServiceMgr.Instance.GetServerService("ISyncCommonServiceS") as IServer.ISyncCommonServiceS;
            SyncTimeMarkInfo syncTimeMarkInfo = serverService.GetMaxCommoditySyncTimeMark(syncGroupInfo.GroupID);
            Log.CommoditySync.I("{0},商品同步，查询时间戳 {1}", TAG, syncTimeMarkInfo.ToString());
            List<SyncCommodityRequest> requests = new List<SyncCommodityRequest>();
            String method = "interactionHandlerItemsSyc";
            SyncCommodityRequest request = new SyncCommodityRequest();
            request.groupId = syncGroupInfo.GroupID;
            request.serverKey = Convert.ToInt64(ServiceUtil.Instance.ServerID);
            request.serverVersion = syncGroupInfo.GroupVersion;
            // The stored TopModified goes out as theLastTime and JdpModified as jdpStartModified;
            // UpdateMaxCommoditySyncTimeMark sends these same two values to the same service.
            request.theLastTime = syncTimeMarkInfo.TopModified;
            request.jdpStartModified = syncTimeMarkInfo.JdpModified;

            requests.Add(request);
            String url = DataHelper.Instance.InterfaceURL(method);
            Header h;
            List<CommodityResponse> list = KDGJSelfCommandSender.instance().GetInfo<CommodityResponse, SyncCommodityRequest>(out h, url, method, requests, -1, -1);
            hasMore = h.hasNext;
            versionIsError = h.versionIsError;
            return list;
        }

        /**
         * 同步商品信息
         */
        public SyncResult SynCommodity(SyncGroupInfo syncGroupInfo, out bool hasMore, out bool versionIsError)
        {
            // The whole sync runs under the static lock, so a second call, even on another
            // instance, waits until this one returns.
            lock (lockObject)
            {
                SyncResult result = new SyncResult();
                Log.CommoditySync.I("{0} 商品同步开始,groupInfo:{1}", TAG, syncGroupInfo.ToString());
                // Without an ICommodityDao the sync stops before contacting the server and reports
                // no more data and no version error.
                if (dao == null)
                {
                    dao = ServiceMgr.Instance.GetDAOService("ICommodityDao") as ICommodityDao;
                    if (dao == null)
                    {
                        hasMore = false;
                        versionIsError = false;
                        Log.CommoditySync.E("{0} 商品同步 找不到ICommodityDao", TAG);
                        return result;
                    }
                }
                List<CommodityResponse> responseList = this.SyncCommodityFromServer(syncGroupInfo, out hasMore, out versionIsError);
                // An empty batch returns a zero result, with hasMore and versionIsError already
                // set from the reply.
                if (responseList == null || responseList.Count < 1)
                {
                    return result;
                }

                List<MultiCommodityInfo> multiList = new List<MultiCommodityInfo>();
                this.parseMultiCommodityInfo(responseList, multiList, syncGroupInfo, result);
                // Snapshot of the parse failures, so any later increase can only come from saving.
                // Example: 10 responses with 2 unknown stores give fail 2; if one listing then
                // fails its retry, fail becomes 3, the timestamps stay put and success is 10 - 3 =
                // 7.
                int parseFail = result.fail;

                if (multiList.Count > 0)
                {
                    this.SaveMultiCommodityList(multiList, syncGroupInfo.GroupID, result);
                    Log.CommoditySync.I("{0} 商品同步结束,groupID:{1}, CommodityIDs:{2}", TAG, syncGroupInfo.GroupID, Tools.ToString(multiList.Select(t => t.commodityInfo.IDInMall).ToList()));
                }
                else
                {
                    Log.CommoditySync.I("{0} 商品同步结束,groupID:{1}，未同步到任何商品", TAG, syncGroupInfo.GroupID);
                }
                // Timestamps advance only after the listings are saved and none failed to save, so a
                // listing whose save failed is requested again by the next sync. Listings whose store
                // was not found are passed over, as the trade sync does.
                if (result.fail == parseFail)
                {
                    this.UpdateMaxCommoditySyncTimeMark(responseList, syncGroupInfo);
                }
                // success is recomputed from the batch size, replacing the count kept during the
                // save retry.
                result.success = responseList.Count - result.fail;
                return result;
            }
        }

        /// <summary>
        /// Computes the newest jdp_modified and top_modified over the whole batch, including
        /// responses skipped while parsing, and stores them for the group through the server
        /// service.
        /// </summary>
        private void UpdateMaxCommoditySyncTimeMark(List<CommodityResponse> responseList, SyncGroupInfo syncGroupInfo)
        {
            SyncTimeMarkInfo info = new SyncTimeMarkInfo();
            foreach (CommodityResponse resp in responseList)
            {
                // string.Compare ranks null lowest, so a response without a timestamp never
                // replaces one already taken.
                if (string.Compare(resp.jdp_modified, info.JdpModified) > 0)
                {
                    info.JdpModified = resp.jdp_modified;
                }
                if (string.Compare(resp.top_modified, info.TopModified) > 0)
                {
                    info.TopModified = resp.top_modified;
                }
            }
            info.GroupID = syncGroupInfo.GroupID;
            IServer.ISyncCommonServiceS serverService = ServiceMgr.Instance.GetServerService("ISyncCommonServiceS") as IServer.ISyncCommonServiceS;
            serverService.UpdateMaxCommoditySyncTimeMark(info);
            Log.CommoditySync.I("{0},商品同步，更新时间戳 {1}", TAG, info.ToString());
        }

    }
}
