/*
 * Serializable record of a hang-up reason string and an integer hang-up type, each exposed through
 * a virtual read-write property.
 */
using System;

namespace PriteLio.Service
{
    [System.Serializable]
    public class TradeHangUpInfo
    {
        private string hangUpReason;

        /// <summary>
        /// Stays zero until HangUpType is set.
        /// </summary>
        private int hangUpType;

        public virtual string HangUpReason
        {
            get => hangUpReason;
            set => hangUpReason = value;
        }

        public virtual int HangUpType
        {
            get => hangUpType;
            set => hangUpType = value;
        }
    }
}
