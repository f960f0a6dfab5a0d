/*
 * Supplies child nodes to a DevExpress tree view: a TradeClassBand yields its SubBandList, and any
 * other item yields null.
 */
using DevExpress.Xpf.Grid;
using OrderMainView.Model;
using System.Collections;
using System.Collections.Generic;

namespace OrderMainView.ViewModel
{
    public class TradeClassBandChildSelector : IChildNodesSelector
    {
        System.Collections.IEnumerable IChildNodesSelector.SelectChildren(object item)
        {
            if (item is TradeClassBand)
                return (item as TradeClassBand).SubBandList;

            return null;
        }
    }
}
