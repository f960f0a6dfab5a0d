/*
 * Carries an express ID with two integer settings, Enable and ShowOrder, as plain properties over
 * private fields; nothing validates them, and all three start at zero.
 */
using System;

namespace PriteLio.Service.Express
{
    public class ExpressEnableInfo
    {
        private Int64 _ExpressID;

        public Int64 ExpressID
        {
            get { return _ExpressID; }
            set { _ExpressID = value; }
        }
        private Int32 _Enable;

        public Int32 Enable
        {
            get { return _Enable; }
            set { _Enable = value; }
        }
        private Int32 _ShowOrder;

        public Int32 ShowOrder
        {
            get { return _ShowOrder; }
            set { _ShowOrder = value; }
        }
    }
}
