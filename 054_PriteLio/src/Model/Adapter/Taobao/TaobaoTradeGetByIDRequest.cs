/*
 * Carries four long values for looking up a single trade: tid, bossId, storeId and terraceParam.
 * The properties only store and return these values and do no validation.
 */
namespace Model.Adapter.Taobao
{
    public class TaobaoTradeGetByIDRequest
    {
        /// <summary>
        /// A field reads 0 if its setter is never called.
        /// </summary>
        private long _bossId;
        private long _storeId;
        private long _terraceParam;
        private long _tid;

        public long bossId
        {
            get { return this._bossId; }
            set { this._bossId = value; }
        }

        public long storeId
        {
            get { return this._storeId; }
            set { this._storeId = value; }
        }

        public long terraceParam
        {
            get { return this._terraceParam; }
            set { this._terraceParam = value; }
        }

        public long tid
        {
            get { return this._tid; }
            set { this._tid = value; }
        }
    }
}
