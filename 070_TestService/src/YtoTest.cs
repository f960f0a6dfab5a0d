/*
 * Sends sample cancel and apply requests to an express e-waybill endpoint. Each request object is
 * serialized by XmlHelper.ToXml and wrapped by FormatXml under a named element. It is then posted
 * to the URL from the YtoBModeURL app setting together with a client id and password. The reply is
 * parsed into a typed response, and the raw text comes back through the ref result argument. test
 * runs cancel before apply.
 */
using System;
using System.Collections.Generic;
using KDGJTools;
using YtoEWaybillAdapter;
using PriteLio.Adpater.Express;

namespace TestService
{
    public class YtoTest
    {
        public static void test()
        {
            testCancel();
            testApply();
        }

      
        static void testCancel()
        {
            var xml = XmlHelper.ToXml(getTestCancelRequest());
            string result = null;
            // UpdateInfo is the wrapping element for cancellation, while testApply passes
            // RequestOrder instead.
            xml = YtoEWaybillUtil.FormatXml(xml, "UpdateInfo");
            var res= YtoEWaybillUtil.PostRequest<EWaybillYtoModeBCancelResponse>(Service.ServiceUtil.Instance.GetAppSetting("YtoBModeURL"), xml, "CLIENT_ID_PLACEHOLDER", "PASSWORD_PLACEHOLDER", ref result);
           
        }
        static void testApply()
        {
            var xml = XmlHelper.ToXml(getTestRequest());
            string result = null;
            xml = YtoEWaybillUtil.FormatXml(xml, "RequestOrder");
            var res = YtoEWaybillUtil.PostRequest<EWaybillYtoModeBApplyResponse>(Service.ServiceUtil.Instance.GetAppSetting("YtoBModeURL"), xml, "CLIENT_ID_PLACEHOLDER", "PASSWORD_PLACEHOLDER", ref result);
            

        }
        static EWaybillYtoModeBCancelRequest getTestCancelRequest()
        {
            var r = new EWaybillYtoModeBCancelRequest();
            r.clientID = "CLIENT_ID_PLACEHOLDER";
            // The cancellation targets a fixed waybill number and logistics id, with infoContent
            // WITHDRAW under infoType INSTRUCTION.
            r.mailNo = "830110070276";
            r.txLogisticID = "K101010101051";
            r.infoContent = "WITHDRAW";
            r.remark = "商品没了";
            r.infoType = "INSTRUCTION";

            return r;
        }
        static EWaybillYtoModeBApplyRequest getTestRequest()
        {
            var r = new EWaybillYtoModeBApplyRequest();
            r.clientID = "CLIENT_ID_PLACEHOLDER";
            r.customerId = "CLIENT_ID_PLACEHOLDER";
            // A new Guid on every run gives each apply request a distinct logistics id, unlike the
            // fixed id in the cancel request.
            r.txLogisticID = System.Guid.NewGuid().ToString();
            r.tradeNo = "456720";
            r.type = 0;
            r.orderType = 1;
            r.serviceType = 0;
            r.totalValue = 10;
            r.totalServiceFee = 0;
            r.codSplitFee = 0;
            r.flag = 1;
            r.sendStartTime = "2014-12-05 08:00:00";
            r.sendEndTime = "2014-12-06 23:00:00";
            r.goodsValue = 0;
            r.itemsValue = 0;
            r.agencyFund = 0;
            r.insuranceValue = 0;
            r.special = 0;
            // remark is assigned again after the items are built, so that later value is the one
            // serialized.
            r.remark = "";

            r.sender = new EWaybillYtoModeBAddress() { name = "李四", prov = "北京", city = "北京市", address = "示例大厦9层", phone = "231234134", mobile = "13112345678", postCode = 100000 };
            r.receiver = new EWaybillYtoModeBAddress() { name = "张三", prov = "上海", city = "上海,浦东新区", address = "示例大厦9层", phone = "231234134", mobile = "13900000000", postCode = 310013 };

            // Two commodity lines are sent, with quantities 1 and 2 and an itemValue of 1 each.
            var items = new List<EWaybillYtoModeBCommodity>();
            var item = new EWaybillYtoModeBCommodity();
            item.itemName = "Nokia N73";
            item.number = 1;
            item.itemValue = 1;
            items.Add(item);

            item = new EWaybillYtoModeBCommodity();
            item.itemName = "Nokia N72";
            item.number = 2;
            item.itemValue = 1;
            items.Add(item);

            r.items = items;
            r.remark = "teste";
            r.itemsWeight = 0.1;

            return r;
        }
    }
}
