/*
 * Holds waybill search criteria (merchant ID, warehouse ID, platform type and carrier code), each
 * a plain get/set over a private field, and is marked Serializable.
 */
using System;
namespace Model.Adapter.Taobao
{ 
	/// <summary>
	/// Object for [taobao.logistics.waybill.search]
	/// </summary>
	///
	[Serializable]
	public class TaobaoWayBillSearch
	{
		#region Model

        /// <summary>
        /// 商家ID
        /// </summary>
		private long  _bossId;
		public long bossId
		{
			set{ _bossId=value;}
			get{return _bossId;}
		}

        /// <summary>
        /// 仓商ID
        /// </summary>
        private long _storeId;
        public long storeId
        {
            set { _storeId = value; }
            get { return _storeId; }
        }

        /// <summary>
        /// 平台类型
        /// </summary>
        private long _terraceType;
        /// <summary>
        /// Platform type is a raw long with no enum or range check; left unset it reads 0.
        /// </summary>
        public long terraceType
        {
            set { _terraceType = value; }
            get { return _terraceType; }
        }

		/// <summary>
		/// 物流公司
		/// </summary>
        private string _cp_code;
		public string cp_code
		{
			set{ _cp_code=value;}
			get{return _cp_code;}
		}
		#endregion Model

	}
}
