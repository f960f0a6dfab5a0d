/*
 * Holds the result of one trade operation: the trade and trade item it concerns, whether it worked
 * (Sucess) and a failure message; there is no logic, and the fields default to 0, false and null.
 */
using System;

namespace PriteLio.Service
{
    public class TradeOperationResult
    {
        private Int64 __TradeID;

        public Int64 TradeID
        {
            get { return this.__TradeID; }
            set { this.__TradeID = value; }
        }

        private Int64 __TradeItemID;

        public Int64 TradeItemID
        {
            get { return this.__TradeItemID; }
            set { this.__TradeItemID = value; }
        }

        private Boolean __Sucess;

        public Boolean Sucess
        {
            get { return this.__Sucess; }
            set { this.__Sucess = value; }
        }

        private String __FailMsg;

        public String FailMsg
        {
            get { return this.__FailMsg; }
            set { this.__FailMsg = value; }
        }
    }
}
