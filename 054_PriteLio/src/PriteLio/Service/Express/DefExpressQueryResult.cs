/*
 * Holds one result of a default express query, pairing an ID with a DefExpressID. Both are plain
 * long properties that read 0 until set.
 */
namespace PriteLio.Service.Express
{
    using System.Runtime.CompilerServices;

    public class DefExpressQueryResult
    {
        private long _id;
        private long _defExpressID;

        public long ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        public long DefExpressID
        {
            get { return this._defExpressID; }
            set { this._defExpressID = value; }
        }
    }
}
