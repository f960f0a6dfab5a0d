/*
 * Lazily created singleton that looks up the trade download client service by name once, in its
 * constructor, and keeps it in a field. Its three public methods forward order downloads by
 * increment, by tid list or by time span to that service. Each method returns the download results
 * and reports the client status through an out parameter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IClient;
using Service;
using PriteLio.Service;

namespace SylaNor
{
    public class SynServiceManager
    {
        private static SynServiceManager instance;
        private static readonly object lockObj = new object();
        public static SynServiceManager Instance 
		{
            get 
			{
                // Double-checked locking: the second null check inside the lock stops two threads
                // that both passed the first check from each creating an instance.
                if (instance == null)
                {
                    lock (lockObj)
                    {
                        if (instance == null)
                        {
                            instance = new SynServiceManager();
                        }
                    }
                }

                return instance;
            }

        }

        private ITradeDownloadService iSynService = null;

        private SynServiceManager() 
		{
            InitOrderSyn();
        }

        private void InitOrderSyn()
        {
            // The as cast leaves the field null when the looked-up service is missing or is not an
            // ITradeDownloadService.
            this.iSynService = ServiceMgr.Instance.GetClientService("ITradeDownloadService") as ITradeDownloadService;
        }

        public List<OrderDownloadResult> OrderDownloadByIncrement(List<long> storeIdList, out TradeClientInterfaceResult clinetResult)
        {
            return this.iSynService.OrderDownloadByIncrement(storeIdList, out clinetResult);
        }

        public List<OrderDownloadResult> OrderDownloadByTidList(List<long> storeIdList, List<string> tidList, out TradeClientInterfaceResult clinetResult)
        {
            // The service takes tidList before storeIdList, which is the reverse of this method's
            // parameter order.
            return this.iSynService.OrderDownloadByTidList(tidList, storeIdList, out clinetResult);
        }

        public List<OrderDownloadResult> OrderDownloadByTimeSpan(List<long> storeIdList, DateTime startTime, DateTime endTime, out TradeClientInterfaceResult clinetResult)
        {
            return this.iSynService.OrderDownloadByTimeSpan(storeIdList, startTime, endTime, out clinetResult);
        }
    }
}
