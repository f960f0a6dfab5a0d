using System;

namespace PriteLio.Service.Express
{
	/// <summary>
	/// 物流状态
	/// </summary>
	public class WaybillTraceInfo
	{
		/// <summary>
		/// Time stays DateTime.MinValue until set. Neither property checks its value.
		/// </summary>
		private DateTime _Time; //"Time","物流状态发生的时间"
		private string _Description; //"Description","物流状态描述"
		/// <summary>
		/// 物流状态发生的时间
		/// </summary>
		public DateTime Time
		{
			get { return _Time; }
			set { _Time = value; }
		}
		/// <summary>
		/// 物流状态描述
		/// </summary>
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}

	}
}
