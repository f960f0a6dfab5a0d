// Stand-in for the vendor gateway's Taobao shop commands (framing in Envelope.cs), written from the callers in
// 069 (TaobaoUserMgr), 014 (StoreMgrImpl.RequstAuthStore/UpdateStoreAuthState, StoreAddressMgrImpl.SynStore) and
// 024 (StoreDao.AddStoreAddress): shop info by authorisation code, upload of a shop's authorisation (kept in the
// store: the shop then belongs to the code's seller), the seller's address book of a shop.
// Data file sections: shops [{storeId, sellerNick}] (Upload adds or changes {storeId, sellerNick, code, deadline}),
// shopAuths [{code, sid, nick, title, terraceInfo (mall << 8 | shop type), deadline and created ("yyyy-MM-dd HH:mm:ss"),
// desc, bulletin, pic_path}], sellerAddresses [{sellerNick, contactId, contactName, sellerCompany, phone, mobilePhone,
// province, city, country (district), addr, zipCode, areaId, memo, getDef, cancelDef}].
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace WebApiStub
{
    public class GatewayShop : IHandlers
    {
        private Store store;

        public void Register(Routes routes, Store store)
        {
            this.store = store;
            routes.Cmds["interactionHandlerGetShopInfoByCode"] = ShopInfo;
            routes.Cmds["interactionHandlerUpLoadAuthorizeInfo"] = Upload;
            routes.Cmds["interactionHandlerAddressSearch"] = Addresses;
        }

        private static JObject Refused(string msg)
        {
            return new JObject { { "success", false }, { "msg", msg } };
        }

        /// <summary>The shop the code authorises (success and the shopAuths entry's fields), or a refusal.</summary>
        private IEnumerable<object> ShopInfo(EnvCall c)
        {
            foreach (JObject r in c.Data)
            {
                JObject a = store.Find("shopAuths", "code", (string)r["code"]);
                if (a == null)
                {
                    yield return Refused("授权码无效:" + r["code"]);
                    continue;
                }
                JObject o = (JObject)a.DeepClone();
                o.Remove("code");
                o["success"] = true;
                yield return o;
            }
        }

        /// <summary>Binds the store to the seller of the code (which must be the senderNick's); answers the code's deadline.</summary>
        private IEnumerable<object> Upload(EnvCall c)
        {
            foreach (JObject r in c.Data)
            {
                JObject a = store.Find("shopAuths", "code", (string)r["code"]);
                if (a == null || (string)a["nick"] != (string)r["senderNick"])
                {
                    yield return Refused(a == null ? "授权码无效:" + r["code"] : "授权码不属于卖家:" + r["senderNick"]);
                    continue;
                }
                JObject shop = store.Find("shops", "storeId", (string)r["storeId"]);
                if (shop == null)
                    store.List("shops").Add(shop = new JObject { { "storeId", r["storeId"] } });
                shop["sellerNick"] = a["nick"];
                shop["code"] = r["code"];
                shop["deadline"] = a["deadline"];
                yield return new JObject { { "success", true }, { "deadline", a["deadline"] } };
            }
        }

        /// <summary>The address book of the seller that owns the request's store.</summary>
        private IEnumerable<object> Addresses(EnvCall c)
        {
            JObject shop = store.Find("shops", "storeId", (string)c.Data[0]["storeId"]);
            if (shop == null)
                throw new StubError("StoreNotFind", "店铺不存在:" + c.Data[0]["storeId"]);
            return store.List("sellerAddresses").Where(a => (string)a["sellerNick"] == (string)shop["sellerNick"]).ToList();
        }
    }
}
