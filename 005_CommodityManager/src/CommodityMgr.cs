/*
 * Exposes one method that constructs a CommodityModel and keeps no reference to it.
 */
namespace CommodityManager
{
	using Service;
	using CommodityManager.View;
	using IClient;
	using KdgjCommon;
	using PriteLio.Service.Commodity;
	using KdgjControls.Message;
	using DormeRo;
	using ModelConvert;
	using CommodityManager.Properties;

	public class CommodityMgr
	{
		public void CreateCommodityMgr()
		{
			new CommodityModel();
		}
	}
}
