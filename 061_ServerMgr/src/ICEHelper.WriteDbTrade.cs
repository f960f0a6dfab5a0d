/*
 * Serializes a group of data-model objects and one status type into an Ice BasicStream, with one
 * static Write overload per type inside the partial ICEHelper class. Every overload uses the same
 * layout. A null reference becomes the single byte 0. A present object becomes the byte 0xfe, its
 * fully qualified type name as a string, a 16-bit field count, and then exactly that many pairs,
 * each a property-name string followed by the property value. Each value is passed back to Write,
 * so the compiler picks the overload from the property's declared type, and nested objects and
 * lists go through the same family of methods. The methods hold no state, and bytes land in the
 * caller's stream in call order, so one object's bytes stay contiguous only if nothing else writes
 * to the stream in between.
 */
using IceInternal;
using PriteLio.DbModel;
using PriteLio.Enums;


namespace ServerMgr
{
    public partial class ICEHelper
    {
        /// <summary>
        /// Writes a full trade record as 101 name/value pairs. The set is the TradeInfo pairs minus
        /// JdpModified, TopModified and SellerNick, plus the TradeOperationInfo operation fields,
        /// plus seven check and merge flags near the start. The pair order here is the only order
        /// the bytes carry, so moving a pair changes what follows the header.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.DbModel.TradeFullInfo obj)
        {
            // A plain reference check, so a null trade costs exactly one byte, with no type name,
            // count or pairs after it. A value that starts with 0 can be told apart from a present
            // object, which always starts with 0xfe.
            if (obj == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                // The marker byte comes first, so the first byte alone decides whether a type name
                // and field list follow.
                stream.writeByte((byte)(0xfe));
                // The type name is a literal, not taken from GetType, so an instance of a derived
                // type passed here is still labelled with this exact name. Renaming the class does
                // not change these bytes unless this string is edited too.
                stream.writeString("PriteLio.DbModel.TradeFullInfo");
                // The count must equal the number of pairs written below. Worked out: 1 (itemList)
                // + 7 (IsCheck through SameNickMoreMerge) + 2 (ID, BossID) + 59 (StoreID through
                // UsedIntegral) + 2 (LastOperateTime, IsDelete) + 30 (DeciliterStatus through
                // StockStatus) = 101. Adding or removing a pair without updating this number
                // breaks the declared-count rule.
                stream.writeShort((short)101);
                stream.writeString("itemList");
                // The overload used for itemList is chosen at compile time from the property's
                // declared type, and that overload decides how a null or empty list is written.
                // This pair is written no matter what the list holds.
                Write(stream, obj.itemList);
                stream.writeString("IsCheck");
                Write(stream, obj.IsCheck);
                stream.writeString("IsCheck2");
                Write(stream, obj.IsCheck2);
                stream.writeString("SkuCount");
                Write(stream, obj.SkuCount);
                stream.writeString("ContentDescribe");
                Write(stream, obj.ContentDescribe);
                stream.writeString("SameAddrDiffNick");
                Write(stream, obj.SameAddrDiffNick);
                stream.writeString("SameNickDiffAddr");
                Write(stream, obj.SameNickDiffAddr);
                stream.writeString("SameNickMoreMerge");
                Write(stream, obj.SameNickMoreMerge);
                stream.writeString("ID");
                // ID and BossID come here, ahead of StoreID. TradeInfo writes them after
                // UsedIntegral and in the opposite order. A byte-level comparison of the two types
                // can therefore not assume these fields share a position.
                Write(stream, obj.ID);
                stream.writeString("BossID");
                Write(stream, obj.BossID);
                // From StoreID through UsedIntegral, the 59 pairs match TradeInfo name for name
                // and in the same order.
                stream.writeString("StoreID");
                Write(stream, obj.StoreID);
                stream.writeString("MallID");
                Write(stream, obj.MallID);
                stream.writeString("OriginalTradeID");
                Write(stream, obj.OriginalTradeID);
                stream.writeString("InternalSource");
                Write(stream, obj.InternalSource);
                stream.writeString("TradeType");
                Write(stream, obj.TradeType);
                stream.writeString("TradeStatus");
                Write(stream, obj.TradeStatus);
                stream.writeString("RefundStatus");
                Write(stream, obj.RefundStatus);
                stream.writeString("GetTime");
                Write(stream, obj.GetTime);
                stream.writeString("CreateTime");
                Write(stream, obj.CreateTime);
                stream.writeString("ModifyTime");
                Write(stream, obj.ModifyTime);
                stream.writeString("ConsignTime");
                Write(stream, obj.ConsignTime);
                stream.writeString("SignTime");
                Write(stream, obj.SignTime);
                stream.writeString("PayTime");
                Write(stream, obj.PayTime);
                stream.writeString("FinishTime");
                Write(stream, obj.FinishTime);
                stream.writeString("SnapshotURL");
                Write(stream, obj.SnapshotURL);
                stream.writeString("IsBuyerComment");
                Write(stream, obj.IsBuyerComment);
                stream.writeString("IsSellerComment");
                Write(stream, obj.IsSellerComment);
                stream.writeString("BuyerEmail");
                Write(stream, obj.BuyerEmail);
                stream.writeString("BuyerMessage");
                Write(stream, obj.BuyerMessage);
                stream.writeString("BuyerNickname");
                Write(stream, obj.BuyerNickname);
                stream.writeString("BuyerName");
                Write(stream, obj.BuyerName);
                stream.writeString("BuyerPhoneNumber");
                Write(stream, obj.BuyerPhoneNumber);
                stream.writeString("BuyerMobile");
                Write(stream, obj.BuyerMobile);
                stream.writeString("BuyerCountry");
                Write(stream, obj.BuyerCountry);
                stream.writeString("BuyerProvince");
                Write(stream, obj.BuyerProvince);
                stream.writeString("BuyerCity");
                Write(stream, obj.BuyerCity);
                stream.writeString("BuyerArea");
                Write(stream, obj.BuyerArea);
                stream.writeString("BuyerStreet");
                Write(stream, obj.BuyerStreet);
                stream.writeString("BuyerAddress");
                Write(stream, obj.BuyerAddress);
                stream.writeString("BuyerZipCode");
                Write(stream, obj.BuyerZipCode);
                stream.writeString("AddressMD5");
                Write(stream, obj.AddressMD5);
                stream.writeString("RegionID");
                Write(stream, obj.RegionID);
                stream.writeString("Weight");
                Write(stream, obj.Weight);
                stream.writeString("Size");
                Write(stream, obj.Size);
                stream.writeString("SellerMemo");
                Write(stream, obj.SellerMemo);
                stream.writeString("SellerMemoFlag");
                Write(stream, obj.SellerMemoFlag);
                stream.writeString("InvoiceTitleType");
                Write(stream, obj.InvoiceTitleType);
                stream.writeString("InvoiceTitle");
                Write(stream, obj.InvoiceTitle);
                stream.writeString("InvoiceType");
                Write(stream, obj.InvoiceType);
                stream.writeString("InvoiceContent");
                Write(stream, obj.InvoiceContent);
                stream.writeString("TotalFee");
                Write(stream, obj.TotalFee);
                stream.writeString("Postage");
                Write(stream, obj.Postage);
                stream.writeString("HasShipInsurance");
                Write(stream, obj.HasShipInsurance);
                stream.writeString("ShipCharge");
                Write(stream, obj.ShipCharge);
                stream.writeString("ShipInsuranceType");
                Write(stream, obj.ShipInsuranceType);
                stream.writeString("ShipPayNumber");
                Write(stream, obj.ShipPayNumber);
                stream.writeString("AutoDiscountFee");
                Write(stream, obj.AutoDiscountFee);
                stream.writeString("SellerAdjustFee");
                Write(stream, obj.SellerAdjustFee);
                stream.writeString("UseIntegral");
                Write(stream, obj.UseIntegral);
                stream.writeString("BuyerPayAccount");
                Write(stream, obj.BuyerPayAccount);
                stream.writeString("SellerPayAccount");
                Write(stream, obj.SellerPayAccount);
                stream.writeString("PayNumber");
                Write(stream, obj.PayNumber);
                stream.writeString("ActualPayment");
                Write(stream, obj.ActualPayment);
                stream.writeString("CreditCardPayment");
                Write(stream, obj.CreditCardPayment);
                stream.writeString("GetIntegral");
                Write(stream, obj.GetIntegral);
                stream.writeString("Commission");
                Write(stream, obj.Commission);
                stream.writeString("Refund");
                Write(stream, obj.Refund);
                stream.writeString("CurrentRecvFee");
                Write(stream, obj.CurrentRecvFee);
                stream.writeString("UsedIntegral");
                Write(stream, obj.UsedIntegral);
                // LastOperateTime and IsDelete close the trade-level run, and the operation run
                // follows, where most other types end with these two.
                stream.writeString("LastOperateTime");
                Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                Write(stream, obj.IsDelete);
                // The 30 pairs from DeciliterStatus through StockStatus repeat, in the same order,
                // the run that TradeOperationInfo writes after its StoreID pair. Changing one run
                // without the other makes the two layouts differ.
                stream.writeString("DeciliterStatus");
                Write(stream, obj.DeciliterStatus);
                stream.writeString("FutherTradeID");
                Write(stream, obj.FutherTradeID);
                stream.writeString("WeightStatus");
                Write(stream, obj.WeightStatus);
                stream.writeString("RealWeight");
                Write(stream, obj.RealWeight);
                stream.writeString("WeightTime");
                Write(stream, obj.WeightTime);
                stream.writeString("WeightOperator");
                Write(stream, obj.WeightOperator);
                stream.writeString("ExamineStatus");
                Write(stream, obj.ExamineStatus);
                stream.writeString("ExamineTime");
                Write(stream, obj.ExamineTime);
                stream.writeString("ExamineOperator");
                Write(stream, obj.ExamineOperator);
                stream.writeString("AuditStatus");
                Write(stream, obj.AuditStatus);
                stream.writeString("AuditTime");
                Write(stream, obj.AuditTime);
                stream.writeString("AuditOperator");
                Write(stream, obj.AuditOperator);
                stream.writeString("HangUpReason");
                Write(stream, obj.HangUpReason);
                stream.writeString("HangUpType");
                Write(stream, obj.HangUpType);
                stream.writeString("ExpressPrintCount");
                Write(stream, obj.ExpressPrintCount);
                stream.writeString("ExpressPrintTime");
                Write(stream, obj.ExpressPrintTime);
                stream.writeString("ExpressPrintOperator");
                Write(stream, obj.ExpressPrintOperator);
                stream.writeString("PickingPrintCount");
                Write(stream, obj.PickingPrintCount);
                stream.writeString("PickingPrintTime");
                Write(stream, obj.PickingPrintTime);
                stream.writeString("PickingPrintOperator");
                Write(stream, obj.PickingPrintOperator);
                stream.writeString("ExpressCompanyID");
                Write(stream, obj.ExpressCompanyID);
                stream.writeString("ExpressArrivalStatus");
                Write(stream, obj.ExpressArrivalStatus);
                stream.writeString("ExpressAirReachStatus");
                Write(stream, obj.ExpressAirReachStatus);
                stream.writeString("ExpressType");
                Write(stream, obj.ExpressType);
                stream.writeString("ExpressCode");
                Write(stream, obj.ExpressCode);
                stream.writeString("DeliverTime");
                Write(stream, obj.DeliverTime);
                stream.writeString("DeliverOperator");
                Write(stream, obj.DeliverOperator);
                stream.writeString("DeliverStatus");
                Write(stream, obj.DeliverStatus);
                stream.writeString("DeliverFailedReason");
                Write(stream, obj.DeliverFailedReason);
                stream.writeString("StockStatus");
                Write(stream, obj.StockStatus);
            }
        }
        /// <summary>
        /// Writes the basic trade record as 67 pairs. It shares its long middle run of 59 fields
        /// with TradeFullInfo but carries JdpModified, TopModified and SellerNick, which the full
        /// record leaves out. It carries none of the operation-status fields.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.DbModel.TradeInfo obj)
        {
            // Null handling matches the full-trade overload: one 0 byte and nothing more.
            if (obj == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(0xfe));
                stream.writeString("PriteLio.DbModel.TradeInfo");
                // 67 = 1 (itemList) + 3 (JdpModified, TopModified, SellerNick) + 59 (StoreID
                // through UsedIntegral) + 4 (BossID, ID, LastOperateTime, IsDelete). Editing the
                // pair list means recounting this value.
                stream.writeShort((short)67);
                stream.writeString("itemList");
                // itemList is written through the same compile-time-chosen overload as in the
                // full-trade method, as long as the property has the same declared type in both
                // classes.
                Write(stream, obj.itemList);
                // These three pairs sit only in this record and not in TradeFullInfo, so data
                // carried in them does not survive a conversion that goes through the full layout.
                stream.writeString("JdpModified");
                Write(stream, obj.JdpModified);
                stream.writeString("TopModified");
                Write(stream, obj.TopModified);
                stream.writeString("SellerNick");
                Write(stream, obj.SellerNick);
                stream.writeString("StoreID");
                Write(stream, obj.StoreID);
                stream.writeString("MallID");
                Write(stream, obj.MallID);
                stream.writeString("OriginalTradeID");
                Write(stream, obj.OriginalTradeID);
                stream.writeString("InternalSource");
                Write(stream, obj.InternalSource);
                stream.writeString("TradeType");
                Write(stream, obj.TradeType);
                stream.writeString("TradeStatus");
                Write(stream, obj.TradeStatus);
                stream.writeString("RefundStatus");
                Write(stream, obj.RefundStatus);
                stream.writeString("GetTime");
                Write(stream, obj.GetTime);
                stream.writeString("CreateTime");
                Write(stream, obj.CreateTime);
                stream.writeString("ModifyTime");
                Write(stream, obj.ModifyTime);
                stream.writeString("ConsignTime");
                Write(stream, obj.ConsignTime);
                stream.writeString("SignTime");
                Write(stream, obj.SignTime);
                stream.writeString("PayTime");
                Write(stream, obj.PayTime);
                stream.writeString("FinishTime");
                Write(stream, obj.FinishTime);
                stream.writeString("SnapshotURL");
                Write(stream, obj.SnapshotURL);
                stream.writeString("IsBuyerComment");
                Write(stream, obj.IsBuyerComment);
                stream.writeString("IsSellerComment");
                Write(stream, obj.IsSellerComment);
                stream.writeString("BuyerEmail");
                Write(stream, obj.BuyerEmail);
                stream.writeString("BuyerMessage");
                Write(stream, obj.BuyerMessage);
                stream.writeString("BuyerNickname");
                Write(stream, obj.BuyerNickname);
                stream.writeString("BuyerName");
                Write(stream, obj.BuyerName);
                stream.writeString("BuyerPhoneNumber");
                Write(stream, obj.BuyerPhoneNumber);
                stream.writeString("BuyerMobile");
                Write(stream, obj.BuyerMobile);
                stream.writeString("BuyerCountry");
                Write(stream, obj.BuyerCountry);
                stream.writeString("BuyerProvince");
                Write(stream, obj.BuyerProvince);
                stream.writeString("BuyerCity");
                Write(stream, obj.BuyerCity);
                stream.writeString("BuyerArea");
                Write(stream, obj.BuyerArea);
                stream.writeString("BuyerStreet");
                Write(stream, obj.BuyerStreet);
                stream.writeString("BuyerAddress");
                Write(stream, obj.BuyerAddress);
                stream.writeString("BuyerZipCode");
                Write(stream, obj.BuyerZipCode);
                stream.writeString("AddressMD5");
                Write(stream, obj.AddressMD5);
                stream.writeString("RegionID");
                Write(stream, obj.RegionID);
                stream.writeString("Weight");
                Write(stream, obj.Weight);
                stream.writeString("Size");
                Write(stream, obj.Size);
                stream.writeString("SellerMemo");
                Write(stream, obj.SellerMemo);
                stream.writeString("SellerMemoFlag");
                Write(stream, obj.SellerMemoFlag);
                stream.writeString("InvoiceTitleType");
                Write(stream, obj.InvoiceTitleType);
                stream.writeString("InvoiceTitle");
                Write(stream, obj.InvoiceTitle);
                stream.writeString("InvoiceType");
                Write(stream, obj.InvoiceType);
                stream.writeString("InvoiceContent");
                Write(stream, obj.InvoiceContent);
                stream.writeString("TotalFee");
                Write(stream, obj.TotalFee);
                stream.writeString("Postage");
                Write(stream, obj.Postage);
                stream.writeString("HasShipInsurance");
                Write(stream, obj.HasShipInsurance);
                stream.writeString("ShipCharge");
                Write(stream, obj.ShipCharge);
                stream.writeString("ShipInsuranceType");
                Write(stream, obj.ShipInsuranceType);
                stream.writeString("ShipPayNumber");
                Write(stream, obj.ShipPayNumber);
                stream.writeString("AutoDiscountFee");
                Write(stream, obj.AutoDiscountFee);
                stream.writeString("SellerAdjustFee");
                Write(stream, obj.SellerAdjustFee);
                stream.writeString("UseIntegral");
                Write(stream, obj.UseIntegral);
                stream.writeString("BuyerPayAccount");
                Write(stream, obj.BuyerPayAccount);
                stream.writeString("SellerPayAccount");
                Write(stream, obj.SellerPayAccount);
                stream.writeString("PayNumber");
                Write(stream, obj.PayNumber);
                stream.writeString("ActualPayment");
                Write(stream, obj.ActualPayment);
                stream.writeString("CreditCardPayment");
                Write(stream, obj.CreditCardPayment);
                stream.writeString("GetIntegral");
                Write(stream, obj.GetIntegral);
                stream.writeString("Commission");
                Write(stream, obj.Commission);
                stream.writeString("Refund");
                Write(stream, obj.Refund);
                stream.writeString("CurrentRecvFee");
                Write(stream, obj.CurrentRecvFee);
                stream.writeString("UsedIntegral");
                Write(stream, obj.UsedIntegral);
                // BossID is written before ID here, the reverse of the full-trade method. The
                // four-field tail BossID, ID, LastOperateTime, IsDelete is the pattern most of the
                // smaller record writers below also end with.
                stream.writeString("BossID");
                Write(stream, obj.BossID);
                stream.writeString("ID");
                Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Writes one trade line item as 34 pairs. It starts from its TradeID link and ends with
        /// the common four-field tail. It has no itemList pair, so no list is nested at this level.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.DbModel.TradeItemInfo obj)
        {
            // A null item still takes one 0 byte, so an item slot that is null stays readable as a
            // distinct value.
            if (obj == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(0xfe));
                stream.writeString("PriteLio.DbModel.TradeItemInfo");
                // 34 = 30 item-specific pairs (TradeID through InputStr) + 4 tail pairs (BossID,
                // ID, LastOperateTime, IsDelete).
                stream.writeShort((short)34);
                stream.writeString("TradeID");
                // TradeID is the first value after the header, so it is the earliest field that
                // reaches the stream for each item.
                Write(stream, obj.TradeID);
                stream.writeString("OrigSubTradeID");
                Write(stream, obj.OrigSubTradeID);
                stream.writeString("TradeStatus");
                Write(stream, obj.TradeStatus);
                stream.writeString("StockStatus");
                Write(stream, obj.StockStatus);
                stream.writeString("CommodityID");
                Write(stream, obj.CommodityID);
                stream.writeString("SKUID");
                Write(stream, obj.SKUID);
                stream.writeString("Price");
                // The price, count and fee values each go through the overload for their declared
                // type. The bytes therefore depend on that type, not on the field name.
                Write(stream, obj.Price);
                stream.writeString("Number");
                Write(stream, obj.Number);
                stream.writeString("DiscountFee");
                Write(stream, obj.DiscountFee);
                stream.writeString("ManualAdjustFee");
                Write(stream, obj.ManualAdjustFee);
                stream.writeString("AmountPayFee");
                Write(stream, obj.AmountPayFee);
                stream.writeString("RealPayFee");
                Write(stream, obj.RealPayFee);
                stream.writeString("EndTime");
                Write(stream, obj.EndTime);
                stream.writeString("RefoundStatus");
                Write(stream, obj.RefoundStatus);
                stream.writeString("RefundSN");
                Write(stream, obj.RefundSN);
                stream.writeString("IsBuyerComment");
                Write(stream, obj.IsBuyerComment);
                stream.writeString("IsSellerComment");
                Write(stream, obj.IsSellerComment);
                stream.writeString("CommodityTitle");
                Write(stream, obj.CommodityTitle);
                stream.writeString("ShortName");
                Write(stream, obj.ShortName);
                stream.writeString("WarehouseName");
                Write(stream, obj.WarehouseName);
                stream.writeString("PositionName");
                Write(stream, obj.PositionName);
                stream.writeString("CommodityTaobaoCode");
                Write(stream, obj.CommodityTaobaoCode);
                stream.writeString("CommodityOuterID");
                Write(stream, obj.CommodityOuterID);
                stream.writeString("SKUOuterID");
                Write(stream, obj.SKUOuterID);
                stream.writeString("SKUTaobaoCode");
                Write(stream, obj.SKUTaobaoCode);
                stream.writeString("SKUSalePropList");
                Write(stream, obj.SKUSalePropList);
                stream.writeString("SKUBarcode");
                Write(stream, obj.SKUBarcode);
                stream.writeString("CommodityWeight");
                Write(stream, obj.CommodityWeight);
                stream.writeString("CommodityMainPicURL");
                Write(stream, obj.CommodityMainPicURL);
                stream.writeString("InputStr");
                Write(stream, obj.InputStr);
                // The common tail starts here, in the same BossID, ID, LastOperateTime, IsDelete
                // order used by TradeInfo.
                stream.writeString("BossID");
                Write(stream, obj.BossID);
                stream.writeString("ID");
                Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Writes the operation-side state of a trade as 36 pairs: itemList, StoreID, the 30-field
        /// operation run shared with TradeFullInfo, and the common tail. It carries no buyer,
        /// address or payment fields.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.DbModel.TradeOperationInfo obj)
        {
            // A null operation record is written as the single 0 byte.
            if (obj == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(0xfe));
                stream.writeString("PriteLio.DbModel.TradeOperationInfo");
                // 36 = 2 (itemList, StoreID) + 30 (DeciliterStatus through StockStatus) + 4
                // (BossID, ID, LastOperateTime, IsDelete).
                stream.writeShort((short)36);
                stream.writeString("itemList");
                Write(stream, obj.itemList);
                stream.writeString("StoreID");
                Write(stream, obj.StoreID);
                // The operation run starts here and must stay aligned, name for name and in order,
                // with the run in the full-trade writer to keep the two layouts matching.
                stream.writeString("DeciliterStatus");
                Write(stream, obj.DeciliterStatus);
                stream.writeString("FutherTradeID");
                Write(stream, obj.FutherTradeID);
                stream.writeString("WeightStatus");
                Write(stream, obj.WeightStatus);
                stream.writeString("RealWeight");
                Write(stream, obj.RealWeight);
                stream.writeString("WeightTime");
                Write(stream, obj.WeightTime);
                stream.writeString("WeightOperator");
                Write(stream, obj.WeightOperator);
                stream.writeString("ExamineStatus");
                Write(stream, obj.ExamineStatus);
                stream.writeString("ExamineTime");
                Write(stream, obj.ExamineTime);
                stream.writeString("ExamineOperator");
                Write(stream, obj.ExamineOperator);
                stream.writeString("AuditStatus");
                Write(stream, obj.AuditStatus);
                stream.writeString("AuditTime");
                Write(stream, obj.AuditTime);
                stream.writeString("AuditOperator");
                Write(stream, obj.AuditOperator);
                stream.writeString("HangUpReason");
                Write(stream, obj.HangUpReason);
                stream.writeString("HangUpType");
                Write(stream, obj.HangUpType);
                stream.writeString("ExpressPrintCount");
                Write(stream, obj.ExpressPrintCount);
                stream.writeString("ExpressPrintTime");
                Write(stream, obj.ExpressPrintTime);
                stream.writeString("ExpressPrintOperator");
                Write(stream, obj.ExpressPrintOperator);
                stream.writeString("PickingPrintCount");
                Write(stream, obj.PickingPrintCount);
                stream.writeString("PickingPrintTime");
                Write(stream, obj.PickingPrintTime);
                stream.writeString("PickingPrintOperator");
                Write(stream, obj.PickingPrintOperator);
                stream.writeString("ExpressCompanyID");
                Write(stream, obj.ExpressCompanyID);
                stream.writeString("ExpressArrivalStatus");
                Write(stream, obj.ExpressArrivalStatus);
                stream.writeString("ExpressAirReachStatus");
                Write(stream, obj.ExpressAirReachStatus);
                stream.writeString("ExpressType");
                Write(stream, obj.ExpressType);
                stream.writeString("ExpressCode");
                Write(stream, obj.ExpressCode);
                stream.writeString("DeliverTime");
                Write(stream, obj.DeliverTime);
                stream.writeString("DeliverOperator");
                Write(stream, obj.DeliverOperator);
                stream.writeString("DeliverStatus");
                Write(stream, obj.DeliverStatus);
                stream.writeString("DeliverFailedReason");
                Write(stream, obj.DeliverFailedReason);
                stream.writeString("StockStatus");
                Write(stream, obj.StockStatus);
                // The tail follows the operation run directly, whereas TradeFullInfo places ID and
                // BossID at the front instead.
                stream.writeString("BossID");
                Write(stream, obj.BossID);
                stream.writeString("ID");
                Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Writes one log entry for an operation on a trade as 10 pairs: six entry fields, from
        /// TradeID to Remark, then the common tail.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.DbModel.TradeOperLog obj)
        {
            // Null log entries collapse to the single 0 byte like every other reference here.
            if (obj == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(0xfe));
                stream.writeString("PriteLio.DbModel.TradeOperLog");
                // 10 = 6 (TradeID, Operator, OperatorTime, Description, Result, Remark) + 4
                // (BossID, ID, LastOperateTime, IsDelete).
                stream.writeShort((short)10);
                stream.writeString("TradeID");
                Write(stream, obj.TradeID);
                stream.writeString("Operator");
                Write(stream, obj.Operator);
                stream.writeString("OperatorTime");
                Write(stream, obj.OperatorTime);
                stream.writeString("Description");
                Write(stream, obj.Description);
                stream.writeString("Result");
                Write(stream, obj.Result);
                stream.writeString("Remark");
                Write(stream, obj.Remark);
                // The tail here is in the same order as in the trade, item and operation writers.
                stream.writeString("BossID");
                Write(stream, obj.BossID);
                stream.writeString("ID");
                Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Writes one per-employee column setting for a UI table as 10 pairs: six column fields and
        /// the common tail.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.DbModel.UITableColumnConfig obj)
        {
            // One 0 byte stands in for a missing column setting.
            if (obj == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(0xfe));
                stream.writeString("PriteLio.DbModel.UITableColumnConfig");
                // 10 = 6 (EmployeeId, TableName, FieldName, VisibleIndex, Visible, Width) + 4 tail
                // pairs.
                stream.writeShort((short)10);
                stream.writeString("EmployeeId");
                // EmployeeId comes first here, while the default-column writer further down starts
                // at TableName and has no EmployeeId pair.
                Write(stream, obj.EmployeeId);
                stream.writeString("TableName");
                Write(stream, obj.TableName);
                stream.writeString("FieldName");
                Write(stream, obj.FieldName);
                stream.writeString("VisibleIndex");
                Write(stream, obj.VisibleIndex);
                stream.writeString("Visible");
                Write(stream, obj.Visible);
                stream.writeString("Width");
                Write(stream, obj.Width);
                stream.writeString("BossID");
                Write(stream, obj.BossID);
                stream.writeString("ID");
                Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Writes one per-employee table setting as 8 pairs. Content is written as a single value
        /// through its own overload, so any structure inside it is not split into pairs here.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.DbModel.UITableConfig obj)
        {
            // A null table setting is the single 0 byte.
            if (obj == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(0xfe));
                stream.writeString("PriteLio.DbModel.UITableConfig");
                // 8 = 4 (EmployeeId, TableName, IsDefault, Content) + 4 tail pairs.
                stream.writeShort((short)8);
                stream.writeString("EmployeeId");
                Write(stream, obj.EmployeeId);
                stream.writeString("TableName");
                Write(stream, obj.TableName);
                stream.writeString("IsDefault");
                Write(stream, obj.IsDefault);
                stream.writeString("Content");
                Write(stream, obj.Content);
                stream.writeString("BossID");
                Write(stream, obj.BossID);
                stream.writeString("ID");
                Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Writes one default column definition as 10 pairs. Its tail is only ID, LastOperateTime
        /// and IsDelete, because this record has no BossID pair, unlike the other writers in this
        /// class.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.DbModel.UITableDefaulConfigInfo obj)
        {
            // Null handling is unchanged: a single 0 byte.
            if (obj == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(0xfe));
                stream.writeString("PriteLio.DbModel.UITableDefaulConfigInfo");
                // 10 = 7 (TableName, FieldName, Caption, VisibleIndex, AllowSearchPanel,
                // Alignment, Filter) + 3 (ID, LastOperateTime, IsDelete). Anything that expects a
                // four-field tail here will be one pair off.
                stream.writeShort((short)10);
                stream.writeString("TableName");
                Write(stream, obj.TableName);
                stream.writeString("FieldName");
                Write(stream, obj.FieldName);
                stream.writeString("Caption");
                Write(stream, obj.Caption);
                stream.writeString("VisibleIndex");
                Write(stream, obj.VisibleIndex);
                stream.writeString("AllowSearchPanel");
                Write(stream, obj.AllowSearchPanel);
                stream.writeString("Alignment");
                Write(stream, obj.Alignment);
                stream.writeString("Filter");
                Write(stream, obj.Filter);
                // The tail starts at ID, with no BossID before it.
                stream.writeString("ID");
                Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Writes one electronic waybill allocation record as 14 pairs: quantity counters, store
        /// and seller links, the address units value and the default-branch flag, then the common
        /// tail.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.DbModel.UserEWayBillInfo obj)
        {
            // A null allocation record becomes the single 0 byte.
            if (obj == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(0xfe));
                stream.writeString("PriteLio.DbModel.UserEWayBillInfo");
                // 14 = 10 (ExpressID through IsDefaultBranch) + 4 (BossID, ID, LastOperateTime,
                // IsDelete).
                stream.writeShort((short)14);
                stream.writeString("ExpressID");
                Write(stream, obj.ExpressID);
                stream.writeString("BranchCode");
                Write(stream, obj.BranchCode);
                stream.writeString("AllocatedQuantity");
                // The four quantity pairs are written one after another as separate values. No
                // total is computed here, so Quantity is sent exactly as the object holds it.
                Write(stream, obj.AllocatedQuantity);
                stream.writeString("CancelQuantity");
                Write(stream, obj.CancelQuantity);
                stream.writeString("PrintQuantity");
                Write(stream, obj.PrintQuantity);
                stream.writeString("Quantity");
                Write(stream, obj.Quantity);
                // StoreId and SellerId use this record's own spelling. Those exact strings are
                // what reach the stream, not the StoreID spelling used by the trade writers.
                stream.writeString("StoreId");
                Write(stream, obj.StoreId);
                stream.writeString("SellerId");
                Write(stream, obj.SellerId);
                stream.writeString("AddressIdUnits");
                Write(stream, obj.AddressIdUnits);
                stream.writeString("IsDefaultBranch");
                Write(stream, obj.IsDefaultBranch);
                stream.writeString("BossID");
                Write(stream, obj.BossID);
                stream.writeString("ID");
                Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Writes one waybill status event as 8 pairs: which express company and waybill code,
        /// when, and the description, followed by the common tail.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.DbModel.WayBillStatus obj)
        {
            // A null status event is written as one 0 byte.
            if (obj == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(0xfe));
                stream.writeString("PriteLio.DbModel.WayBillStatus");
                // 8 = 4 (ExpressID, WayBillCode, StatusTime, Description) + 4 tail pairs.
                stream.writeShort((short)8);
                stream.writeString("ExpressID");
                Write(stream, obj.ExpressID);
                stream.writeString("WayBillCode");
                Write(stream, obj.WayBillCode);
                stream.writeString("StatusTime");
                Write(stream, obj.StatusTime);
                stream.writeString("Description");
                Write(stream, obj.Description);
                stream.writeString("BossID");
                Write(stream, obj.BossID);
                stream.writeString("ID");
                Write(stream, obj.ID);
                stream.writeString("LastOperateTime");
                Write(stream, obj.LastOperateTime);
                stream.writeString("IsDelete");
                Write(stream, obj.IsDelete);
            }
        }
        /// <summary>
        /// Writes the DealWithStatus header with a field count of zero, so only the marker, the
        /// type name and the count reach the stream and no pairs follow.
        /// </summary>
        public static void Write(BasicStream stream, PriteLio.Enums.DealWithStatus obj)
        {
            // Casting to object lets the null test compile whatever kind of type DealWithStatus
            // is. If it is a value type, the boxed value is never null, so the 0 byte branch never
            // runs.
            if ((object)obj == null)
            {
                stream.writeByte((byte)0);
            }
            else
            {
                stream.writeByte((byte)(0xfe));
                stream.writeString("PriteLio.Enums.DealWithStatus");
                // With a count of 0, nothing follows this short for this value. The next bytes in
                // the stream belong to whatever the caller writes next.
                stream.writeShort((short)0);
            }
        }
    }
}
