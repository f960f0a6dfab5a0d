/*
 * Reads per-store waybill account details and a batch of addresses looked up by ID. Each read runs
 * a raw command on a per-call NHibernate session. Row mapping is handed to the DataReaderParser
 * methods of the models.
 */
using IDao;
using PriteLio.DbModel;
using PriteLio.Service.Express;
using Service;
using System.Collections.Generic;
using System.Linq;
using CommonDao;
using System.Text;
using NHibernate.Linq;

namespace ExpressDao
{
    public class UserEWayBillInfoDao : IUserEWayBillInfoDao
    {
        public string GetName()
        {
            return "IUserEWayBillInfoDao";
        }

        /// <summary>
        /// Both boss and store come from the caller rather than from ServiceUtil. Only rows
        /// matching both values are returned.
        /// </summary>
        public List<UserEWayBillInfo> GetAccountInfo(long bossId, long storeId)
        {
            using (var session = NHDaoUtil.Instance.GetSession())
            {
                var dbCmd = session.Connection.CreateCommand();
                dbCmd.CommandText = "select * from UserEWaybillInfo where BossID=@BossID and StoreId=@storeId;";
                dbCmd.AddParameter("BossID", bossId);
                dbCmd.AddParameter("storeId", storeId);
                List<UserEWayBillInfo> list = null;
                using (var dr = dbCmd.ExecuteReader())
                {
                    list = UserEWayBillInfo.DataReaderParser(dr);
                }
                return list;
            }
        }

        public List<AddressInfo> GetAddressList(List<string> addressIdList)
        {
            // An empty list returns early, so no "in ()" statement, which SQL rejects, is ever
            // sent.
            if (addressIdList.Count == 0)
            {
                return new List<AddressInfo>();
            }
            using (var session = NHDaoUtil.Instance.GetSession())
            {
                var dbCmd = session.Connection.CreateCommand();
                StringBuilder sb = new StringBuilder();
                // Builds one named parameter per ID; for example, three IDs give "@id0,@id1,@id2".
                for (int i = 0; i < addressIdList.Count; i++)
                {
                    sb.Append("@id" + i);
                    dbCmd.AddParameter("id" + i, addressIdList[i]);
                    if (i < addressIdList.Count - 1)
                    {
                        sb.Append(",");
                    }
                }
                dbCmd.CommandText = string.Format("select * from AddressInfo where ID in ({0});", sb.ToString());
                List<AddressInfo> list = null;
                using (var dr = dbCmd.ExecuteReader())
                {
                    list = AddressInfo.DataReaderParser(dr);
                }
                return list;
            }
        }
    }
}
