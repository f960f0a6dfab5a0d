/*
 * Declares a callback delegate that receives an integer index.
 */
using DalmetraCommon.ViewModel;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Data;
using Service;
using DevExpress.Data;

namespace CommodityManager
{
    public delegate void PageCallBack(int index);
}
