/*
 * Gives the print code one shared access point to the store, region and print-template services it
 * looks up by name from ServiceMgr. Through them it fetches sender addresses, store and seller
 * names, city marks and destination codes. The template parameters of type 2 are fetched once,
 * when the instance is first built, and are then served from DefTemplateParams, whose setter lets
 * callers replace them. SenderAddress works as an override: while it is set, GetSenderInfo returns
 * it instead of asking the store service. PrintHelper.Print sets it before building reports and
 * clears it when no address is given.
 */
using IClient;
using PriteLio.DbModel;
using PriteLio.Service.Express;
using Service;
using System.Collections.Generic;

namespace WinFormsDesigner.ControlHelp
{
    public class OtherDataInfos
    {
        private static OtherDataInfos instance;
        //请求服务实例
        IStoreMgr iStoreMgr = ServiceMgr.Instance.GetClientService("IStoreMgr") as IStoreMgr;

        IRegionService iRegionService = ServiceMgr.Instance.GetClientService("IRegionService") as IRegionService;

        IPrintTemplateService iPrintTemplateService = ServiceMgr.Instance.GetClientService("IPrintTemplateService") as IPrintTemplateService;

        /// <summary>
        /// Filled by the constructor, so it holds the data as of the first read of Instance unless
        /// the setter replaces it.
        /// </summary>
        List<PriteLio.DbModel.DefTemplateParam> defTemplateParams;
        //发货打印时 约定发货地址 打印模板优先使用
        public PriteLio.DbModel.AddressInfo SenderAddress = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        private OtherDataInfos()
        {
            // Field initializers have already fetched the services before this line runs. So the
            // first read of Instance costs three service lookups plus one template-parameter
            // request.
            defTemplateParams = GetDefTemplateParam();
        }

        public static OtherDataInfos Instance
        {
            get
            {
                // Created on the first read with no lock. Later reads return the same object and
                // its cached data.
                if (instance == null)
                    instance = new OtherDataInfos();
                return instance;
            }
        }

        public List<PriteLio.DbModel.DefTemplateParam> DefTemplateParams
        {
            get { return defTemplateParams; }
            set { defTemplateParams = value; }
        }

        /// <summary>
        /// 获取配置的模板参数
        /// </summary>
        /// <returns></returns>
        private List<PriteLio.DbModel.DefTemplateParam> GetDefTemplateParam()
        {
            return iPrintTemplateService.GetAllDefTemplateParamByType(2);
        }

        /// <summary>
        /// 获取所有内置模板及子模板列表
        /// </summary>
        /// <returns></returns>
        public List<DefTemplateSimpleInfo> GetAllDefTemplate()
        {
            return iPrintTemplateService.GetDefTemplateSimpleInfo(0);
        }
        
        /// <summary>
        /// 获取城市简写
        /// </summary>
        /// <param name="expressCompanyID">快递公司ID</param>
        /// <param name="regionID">区域ID</param>
        /// <returns></returns>
        public string GetPainMarker(long expressCompanyID, string regionID)
        {
            string painMarker = "";

            // A region with no mapping gives null here, which the method turns into an empty
            // string.
            RegionMapInfo cmInfo = iRegionService.GetCityMark(expressCompanyID, regionID);

            if (cmInfo != null)
                painMarker = cmInfo.CityMark;

            return painMarker;
        }

        /// <summary>
        /// 获取出发地代码
        /// </summary>
        /// <param name="expressID"></param>
        /// <param name="regionID"></param>
        /// <returns></returns>
        public string GetDesCenterCode(long expressID, string regionID)
        {
            string dcc = iRegionService.GetDesCenterCode(expressID, regionID);
            // Null, empty and whitespace-only codes all come back as an empty string.
            if (string.IsNullOrWhiteSpace(dcc))
            {
                return "";
            }
            return dcc;
        }
      
        /// <summary>
        /// 获取易通宝的目的地
        /// </summary>
        /// <param name="tradeID"></param>
        /// <returns></returns>
        public string GetPainMarkerForYtoB(long tradeID)
        {
            string painMarker = string.Empty;

            // The string.Empty start value is replaced by whatever the region service returns,
            // null included.
            painMarker = iRegionService.GetYTBCityMark(tradeID);

            return painMarker;
        }


        public string GetPainMarkerCaiNiao(long tradeID)
        {
            string painMarker = string.Empty;

            // Passes the service result through unchanged, with no null-to-empty conversion.
            painMarker = iRegionService.GetPainMarkerCaiNiao(tradeID);

            return painMarker;
        }
        /// <summary>
        /// 获取寄件人信息
        /// </summary>
        /// <param name="storeid"></param>
        /// <returns></returns>
        public AddressInfo GetSenderInfo(long storeid)
        {
            // A set SenderAddress takes priority for every store id, so the store lookup is
            // skipped entirely.
            if (SenderAddress != null) return SenderAddress;
            return iStoreMgr.GetSendAddressByStoreID(storeid);
        }

        /// <summary>
        /// 获取店铺名称
        /// </summary>
        /// <param name="storeid"></param>
        /// <returns></returns>
        public string GetStoreInfoInfo(long storeid)
        {
            // An unknown store id gives an empty name instead of null.
            StoreInfo info = iStoreMgr.GetStoreInfoByID(storeid);
            if (info != null)
                return info.Name;
            return "";
        }

        /// <summary>
        /// 获取卖家昵称
        /// </summary>
        /// <param name="storeid"></param>
        /// <returns></returns>
        public string GetSellerNick(long storeid)
        {
            // The seller lookup runs only when the store exists and has a positive SellerID. A
            // missing store, a SellerID of 0 or an unknown seller each return "".
            long sellerid = 0;
            SellerInfo saller = null;
            StoreInfo info = iStoreMgr.GetStoreInfoByID(storeid);
            if (info != null) sellerid = info.SellerID;
            if(sellerid>0) saller = iStoreMgr.GetSellerInfoByID(sellerid);
            if (saller != null)
                return saller.Nickname;
            return "";
        }
    }  
}
