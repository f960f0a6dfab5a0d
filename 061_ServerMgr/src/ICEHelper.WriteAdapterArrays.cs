#pragma warning disable 1591

namespace ServerMgr{
public partial class  ICEHelper{
/// <summary>
/// Example: a two-item address array writes 101, then the int 2, then the item at index 0 and then
/// the item at index 1, each through the single-address overload.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoShippingAddress[] array)
{
    // Null gets its own marker so it stays distinct from an empty array, which still writes 101
    // followed by a length of 0.
    if(array == null)
    {
        // In the null case this one byte is all that is written, with no length and no elements
        // after it.
        stream.writeByte((byte)0);
    }
    else
    {
        // The marker always comes before the length, so anyone reading this layout has to consume
        // one byte before the count.
        stream.writeByte((byte)101);
        // Array.Length is never negative, so the count written here is between 0 and the int
        // maximum.
        stream.writeInt(array.Length);
        // Elements are written in ascending index order, so their order in the stream matches
        // their order in the array.
        for(int i = 0; i < array.Length; i++)
        {
            // array[i] has the element's static type, so overload resolution picks the
            // single-object Write and not this array overload, which means there is no recursion.
            // What a null element produces depends on that element overload.
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// A batch of five sync requests produces 101, the int 5, and then five request writes, one after
/// another.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoTradeBatchSyncRequest[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        // The count must be written before the loop so that the number of elements is already in
        // the stream ahead of the first element's bytes.
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// The overload is chosen from the static array type at the call site, so request and response
/// arrays each reach their own writer.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoTradeDeliveryRequest[] array)
{
    if(array == null)
    {
        // As with every overload here, a null array costs exactly one byte on the stream.
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Worked case: an empty response array causes two writes, the byte 101 and the int 0, and the loop
/// body never runs.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoTradeDeliveryResponse[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        // The length is taken once here, and the loop below runs that same number of times.
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Arrays of get-by-ID requests use the same marker, count and element sequence as the other
/// overloads.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoTradeGetByIDRequest[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// A single-element memo update array writes 101, the int 1, and then one element write.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            // Each element is appended right after the previous one, with no separator between
            // elements.
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Arrays of order-info items follow the shared layout; the bytes of each item come from its own
/// element writer.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoTradeOrderInfoCol[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Shipping-address update arrays are written with the same marker byte, length and per-element
/// calls.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoTradeShippingaddressUpdateVO[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Sync result arrays use the same layout; the marker byte is 0 only when the array reference
/// itself is null.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoTradeSyncResult[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            // Since every element goes through its element overload, a change to that element
            // overload changes the bytes written here for every item.
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Waybill address arrays use the same null and non-null branches as the trade-related overloads
/// above.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWaybillAddress[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Subscription-info arrays and their units arrays, in the next overload, have separate writers,
/// chosen by element type.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfo[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Three units in the array produce 101, the int 3, and then three unit writes.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfoUnits[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Branch-account arrays use the marker, count and element pattern without change.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWaybillBranchAccount[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Cancel arrays and cancel-return arrays each have their own overload, chosen by element type.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillCancel[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// A null cancel-return array writes only the byte 0.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillCancelReturn[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Get arrays follow the shared layout; get-return arrays and return-item arrays have their own
/// overloads further down.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillGet[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Return arrays and return-item arrays are distinct types, so each one resolves to its own
/// overload.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillGetReturn[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Four return items produce 101, the int 4, and then four element writes in index order.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillGetReturnItem[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Print-check info arrays use the same three steps: the marker byte, then the int count, then each
/// element.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckInfo[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Request arrays for the print check follow the same layout; an empty one writes 101 and 0.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckRequestVO[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// The check-info array type is separate from the apply-print check-info type above, so each has
/// its own writer.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillIPrintCheckInfo[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Consignee-address arrays are written with the marker, the count and the elements in order.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillIPrintConsigneeAddress[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Result arrays follow the same pattern, with one element write for each array slot.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillIPrintResultVO[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Shipping-address value arrays take the same null and non-null branches as the other overloads.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillIPrintShippingAddressVO[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Arrays of print objects follow the shared layout, one element write per index.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillIPrintVO[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// NewGet arrays use the same marker, count and element sequence as the older get arrays.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillNewGet[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Six package items give 101, the int 6, and then six element writes.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWaybillPackageItem[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Search arrays follow the same layout; the loop does nothing if the length is zero.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillSearch[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Update arrays, their consignee addresses, package items, requests and returns each have a
/// separate overload below.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillUpdate[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Consignee-address arrays for updates write the marker, then the count, then each address in
/// order.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillUpdateConsigneeAddress[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Update package-item arrays keep the same byte layout as the plain package-item arrays.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Update-request arrays use the shared pattern; a null array still produces one byte.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillUpdateRequest[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Update-return arrays write 101 and the length before any of their elements.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayBillUpdateReturn[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// These cancel arrays have their own element type and overload, separate from the waybill cancel
/// types above.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adapter.Taobao.TaobaoWayCancel[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// The element type here lives in the Model.Adpater namespace and not under Taobao, but it is
/// written with the same marker, count and element steps.
/// </summary>
public static void Write(IceInternal.BasicStream stream, Model.Adpater.AdapterCommonResponse[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// The element types from here on come from PriteLio.Adpater.Express. The byte layout is the same as
/// for the writers above.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.EWayBillApplyRequest[] array)
{
    // Two apply requests give 101, the int 2, and then the element at index 0 followed by the
    // element at index 1.
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Response arrays for the apply calls have an overload separate from the request arrays.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.EWayBillApplyResponse[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Conform-request arrays go through the same null check and the same counted loop.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.EWayBillConformRequest[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Address arrays for this mode-B group follow the same layout, as do the mode-B request, response,
/// commodity and order arrays below.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.EWaybillYtoModeBAddress[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// An empty mode-B apply request array writes only 101 and the int 0.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Each mode-B response element is appended directly after the one before it.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Cancel-request arrays in mode B write the marker, then the count, then each request.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.EWaybillYtoModeBCancelRequest[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Cancel-response arrays use the same null branch, so a null array leaves just one byte.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Seven commodities produce 101, the int 7, and then seven element writes.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.EWaybillYtoModeBCommodity[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Order arrays of this mode-B type follow the same marker, count and elements sequence.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.EWaybillYtoModeBOder[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Incremental express-info request arrays are written with the shared layout.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.ExpressinfoIncreGet[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Result arrays keep the stream order equal to the array index order.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.ExpressinfoResult[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// The element type here is distinct from the other express-info types, so it has its own overload.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.ExpressInfoTaoBao[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Trace arrays, trace query arrays and trace response arrays each resolve to a separate overload.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.LogisticWaybillTrace[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// A single-query array writes 101, the int 1, and then one element.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.LogisticWaybillTraceQuery[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Response arrays follow the same steps; a null array writes only the byte 0.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.LogisticWaybillTraceResponse[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Incremental region-info request arrays write their count before any element bytes.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.RegionInfoIncreGet[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Reachable-region arrays and their Id and incremental variants below each have their own
/// overload.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.RegioninfoReachable[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// Id arrays follow the same layout, with one element write for each index from 0 to Length minus
/// 1.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.RegioninfoReachableId[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
/// <summary>
/// The last overload here keeps the same layout: marker 0 for null, otherwise 101, then the length,
/// then the elements in order.
/// </summary>
public static void Write(IceInternal.BasicStream stream, PriteLio.Adpater.Express.RegioninfoReachableIncreGet[] array)
{
    if(array == null)
    {
        stream.writeByte((byte)0);
    }
    else
    {
        stream.writeByte((byte)101);
        stream.writeInt(array.Length);
        for(int i = 0; i < array.Length; i++)
        {
            Write(stream, array[i]);
        }
    }
}
}
}

#pragma warning restore 1591
