/*
 * Holds the result of one trade operation: the added, modified and deleted trades, a result type
 * and a failure message. It has no logic, and each field is null or its default until set.
 */
using PriteLio.DbModel;
using PriteLio.Enums;
using System.Collections.Generic;

namespace PriteLio.Service
{
    public class TradeClientInterfaceResult
    {
        private List<TradeFullInfo> _AddedList;
        public List<TradeFullInfo> AddedList
        {
            get { return _AddedList; }
            set { _AddedList = value; }
        }
        private List<TradeFullInfo> _ModifiedList;
        public List<TradeFullInfo> ModifiedList
        {
            get { return _ModifiedList; }
            set { _ModifiedList = value; }
        }

        private List<TradeFullInfo> _DeletedList;
        public List<TradeFullInfo> DeletedList
        {
            get { return _DeletedList; }
            set { _DeletedList = value; }
        }

        private EnumOperationResultType _ResultType;
        public EnumOperationResultType ResultType
        {
            get { return _ResultType; }
            set { _ResultType = value; }
        }

        /// <summary>
        /// A public field, not a property like the others. Nothing here sets it, so it stays null
        /// unless a caller assigns a message.
        /// </summary>
        public string FailedMsg;
    }
}
