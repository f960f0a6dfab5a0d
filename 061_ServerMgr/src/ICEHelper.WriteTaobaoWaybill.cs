/*
 * Serializes trade, waybill and carrier request and result objects into an Ice BasicStream, with
 * one static Write overload per type. Every overload here uses the same layout: a single byte 0
 * for a null object, or else the byte 254, a literal type-name string, a short giving the field
 * count, and then that many pairs of field-name string and value. Each value is handed to
 * whichever Write overload matches the field's compile-time type. Nested objects, such as an
 * address inside a request, are therefore written recursively inside their parent's bytes. No
 * state is shared between calls, so the output depends only on the order in which values reach the
 * stream.
 */
using Model.Adapter.Taobao;
using PriteLio.Adpater.Express;
using Model.Adpater;

namespace ServerMgr
{
    /// <summary>
    /// Ice流写入各种实体数据类型的工具类
    /// </summary>
    public partial class ICEHelper
    {
        /// <summary>
        /// 更新天猫卖家备忘标记
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoTradeMemoUpdateRequest obj)
        {
            // A null object is encoded as the single byte 0 with nothing after it, so no type name
            // or field count follows. Every overload in this file opens with the same check and
            // returns before touching any field.
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            // 254 marks a present object. The type name after it is a string literal, not taken
            // from obj.GetType(), so the same text is written whatever the runtime type of obj is.
            // Renaming the C# class does not change these bytes.
            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoTradeMemoUpdateRequest");
            // The count must equal the number of name/value pairs written below, here 7 (bossId
            // through reset). Adding a field means adding both a pair and one to this number, or
            // the count and the pairs that follow disagree.
            stream.writeShort(7);
            // Each pair is the field name as a string, then the value through the overload chosen
            // by the field's compile-time type. The pair order here is the order in the stream.
            stream.writeString("bossId");
            Write(stream, obj.bossId);
            stream.writeString("terraceParam");
            Write(stream, obj.terraceParam);
            stream.writeString("storeId");
            Write(stream, obj.storeId);
            stream.writeString("tid");
            Write(stream, obj.tid);
            stream.writeString("memo");
            Write(stream, obj.memo);
            stream.writeString("flag");
            Write(stream, obj.flag);
            stream.writeString("reset");
            Write(stream, obj.reset);
        }

        /// <summary>
        /// 发送天猫电子面单(申请)时使用的包装类
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoTradeOrderInfoCol obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoTradeOrderInfoCol");
            // 12 pairs follow, consignee_address through valume. package_items and
            // trade_order_list are passed whole to the overload for their type, so that overload
            // decides how their contents are laid out.
            stream.writeShort(12);
            stream.writeString("consignee_address");
            Write(stream, obj.consignee_address);
            stream.writeString("consignee_name");
            Write(stream, obj.consignee_name);
            stream.writeString("consignee_phone");
            Write(stream, obj.consignee_phone);
            stream.writeString("order_channels_type");
            Write(stream, obj.order_channels_type);
            stream.writeString("package_items");
            Write(stream, obj.package_items);
            stream.writeString("product_type");
            Write(stream, obj.product_type);
            stream.writeString("send_name");
            Write(stream, obj.send_name);
            stream.writeString("send_phone");
            Write(stream, obj.send_phone);
            stream.writeString("trade_order_list");
            Write(stream, obj.trade_order_list);
            stream.writeString("real_user_id");
            Write(stream, obj.real_user_id);
            stream.writeString("weight");
            Write(stream, obj.weight);
            stream.writeString("valume");
            Write(stream, obj.valume);
        }


        /// <summary>
        /// 天猫更新收件地址
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoTradeShippingaddressUpdateVO obj)
        {
            // Same null handling as above: one 0 byte and no fields, even though this type carries
            // twelve.
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoTradeShippingaddressUpdateVO");
            // 12 pairs, counted as 3 + 8 + 1. bossId, terraceParam and storeId come first, in the
            // same order as in TaobaoTradeMemoUpdateRequest. The eight receiver fields follow,
            // with tid last.
            stream.writeShort(12);
            stream.writeString("bossId");
            Write(stream, obj.bossId);
            stream.writeString("terraceParam");
            Write(stream, obj.terraceParam);
            stream.writeString("storeId");
            Write(stream, obj.storeId);
            stream.writeString("receiverAddress");
            Write(stream, obj.receiverAddress);
            stream.writeString("receiverCity");
            Write(stream, obj.receiverCity);
            stream.writeString("receiverDistrict");
            Write(stream, obj.receiverDistrict);
            stream.writeString("receiverMobile");
            Write(stream, obj.receiverMobile);
            stream.writeString("receiverName");
            Write(stream, obj.receiverName);
            stream.writeString("receiverPhone");
            Write(stream, obj.receiverPhone);
            stream.writeString("receiverState");
            Write(stream, obj.receiverState);
            stream.writeString("receiverZip");
            Write(stream, obj.receiverZip);
            stream.writeString("tid");
            Write(stream, obj.tid);
        }

        //写入 增量查询时 返回结果
        public static void Write(IceInternal.BasicStream stream, TaobaoTradeSyncResult obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoTradeSyncResult");
            // 3 pairs. The name IsVerionError is written exactly as spelled here, so changing the
            // spelling changes the bytes for this field. TradeList is nested through its own
            // overload.
            stream.writeShort(3);
            stream.writeString("IsVerionError");
            Write(stream, obj.IsVerionError);
            stream.writeString("HasMore");
            Write(stream, obj.HasMore);
            stream.writeString("TradeList");
            Write(stream, obj.TradeList);
        }



        /// <summary>
        /// Writes an address as 12 pairs. Each name and its code (area/areaCode, city/cityCode,
        /// province/provinceCode, town/townCode) are separate fields with separate pairs.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWaybillAddress obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWaybillAddress");
            // The cast to short gives the same call and the same bytes as the plain literal 12
            // used in other overloads, because a constant that fits converts to short implicitly.
            stream.writeShort((short)12);
            stream.writeString("addressDetail");
            Write(stream, obj.addressDetail);
            stream.writeString("addressFormat");
            Write(stream, obj.addressFormat);
            stream.writeString("area");
            Write(stream, obj.area);
            stream.writeString("areaCode");
            Write(stream, obj.areaCode);
            stream.writeString("city");
            Write(stream, obj.city);
            stream.writeString("cityCode");
            Write(stream, obj.cityCode);
            stream.writeString("divisionId");
            Write(stream, obj.divisionId);
            stream.writeString("province");
            Write(stream, obj.province);
            stream.writeString("provinceCode");
            Write(stream, obj.provinceCode);
            stream.writeString("town");
            Write(stream, obj.town);
            stream.writeString("townCode");
            Write(stream, obj.townCode);
            stream.writeString("waybillAddressId");
            Write(stream, obj.waybillAddressId);
        }




        /// <summary>
        /// Writes four pairs. branchAccountCols is handed to the overload for its type, and a
        /// TaobaoWaybillBranchAccount is written with the layout below wherever it appears.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWaybillApplySubscriptionInfo obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfo");
            stream.writeShort(4);
            stream.writeString("branchAccountCols");
            Write(stream, obj.branchAccountCols);
            stream.writeString("cpCode");
            Write(stream, obj.cpCode);
            stream.writeString("cpType");
            Write(stream, obj.cpType);
            stream.writeString("result");
            Write(stream, obj.result);
        }

        /// <summary>
        /// A wrapper with exactly one pair, so its bytes are the marker, the type name, count 1,
        /// then the name subInfoList and that field's encoding. A null subInfoList still has its
        /// name written before the null is handed to the field's overload.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWaybillApplySubscriptionInfoUnits obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWaybillApplySubscriptionInfoUnits");
            stream.writeShort(1);
            stream.writeString("subInfoList");
            Write(stream, obj.subInfoList);
        }





        /// <summary>
        /// Writes eight pairs: the three counters (allocatedQuantity, cancelQuantity,
        /// printQuantity), then branchCode, cpCode, quantity and sellerId. The nested
        /// shippAddressCols comes last.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWaybillBranchAccount obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWaybillBranchAccount");
            // (short)8 produces the same bytes as a plain 8 would.
            stream.writeShort((short)8);
            stream.writeString("allocatedQuantity");
            Write(stream, obj.allocatedQuantity);
            stream.writeString("cancelQuantity");
            Write(stream, obj.cancelQuantity);
            stream.writeString("printQuantity");
            Write(stream, obj.printQuantity);
            stream.writeString("branchCode");
            Write(stream, obj.branchCode);
            stream.writeString("cpCode");
            Write(stream, obj.cpCode);
            stream.writeString("quantity");
            Write(stream, obj.quantity);
            stream.writeString("sellerId");
            Write(stream, obj.sellerId);
            stream.writeString("shippAddressCols");
            Write(stream, obj.shippAddressCols);
        }



        /// <summary>
        /// Writes four pairs. The third name is written with a capital R, Real_user_id, matching
        /// this type's member. Other types in this file write real_user_id, so the two spellings
        /// are different strings in the stream.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillCancel obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillCancel");
            stream.writeShort(4);
            stream.writeString("cp_code");
            Write(stream, obj.cp_code);
            stream.writeString("waybill_code");
            Write(stream, obj.waybill_code);
            stream.writeString("Real_user_id");
            Write(stream, obj.Real_user_id);
            stream.writeString("trade_order_list");
            Write(stream, obj.trade_order_list);
        }

        /// <summary>
        /// Writes three pairs: isSuccess, errMsg, errCode. TaobaoWayBillGetReturn and
        /// TaobaoWayBillIPrintResultVO write the same trio after their own fields.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillCancelReturn obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillCancelReturn");
            stream.writeShort(3);
            stream.writeString("isSuccess");
            Write(stream, obj.isSuccess);
            stream.writeString("errMsg");
            Write(stream, obj.errMsg);
            stream.writeString("errCode");
            Write(stream, obj.errCode);
        }

        /// <summary>
        /// Writes bossId, storeId and terraceType, then waybillApplyNewRequest as a nested object.
        /// TaobaoWayBillIPrintVO, TaobaoWayBillSearch, TaobaoWayBillUpdate and TaobaoWayCancel
        /// write the same three leading pairs with a different fourth.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillGet obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillGet");
            stream.writeShort(4);
            stream.writeString("bossId");
            Write(stream, obj.bossId);
            stream.writeString("storeId");
            Write(stream, obj.storeId);
            stream.writeString("terraceType");
            Write(stream, obj.terraceType);
            stream.writeString("waybillApplyNewRequest");
            Write(stream, obj.waybillApplyNewRequest);
        }


        /// <summary>
        /// Five pairs, counted as 2 + 3: feature and waybillApplyNewInfo, then the
        /// isSuccess/errMsg/errCode trio. waybillApplyNewInfo goes through the overload of its
        /// static type, so whatever it holds is nested inside this object's bytes.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillGetReturn obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillGetReturn");
            stream.writeShort(5);
            stream.writeString("feature");
            Write(stream, obj.feature);
            stream.writeString("waybillApplyNewInfo");
            Write(stream, obj.waybillApplyNewInfo);
            stream.writeString("isSuccess");
            Write(stream, obj.isSuccess);
            stream.writeString("errMsg");
            Write(stream, obj.errMsg);
            stream.writeString("errCode");
            Write(stream, obj.errCode);
        }

        /// <summary>
        /// Writes seven pairs. The branch code and branch name for the shipping and consignee sides
        /// are four separate pairs and are not in adjacent order: consignee_branch_name is written
        /// before shipping_branch_name, and consignee_branch_code comes last.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillGetReturnItem obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillGetReturnItem");
            stream.writeShort(7);
            stream.writeString("short_address");
            Write(stream, obj.short_address);
            stream.writeString("trade_order_list");
            Write(stream, obj.trade_order_list);
            stream.writeString("waybill_code");
            Write(stream, obj.waybill_code);
            stream.writeString("shipping_branch_code");
            Write(stream, obj.shipping_branch_code);
            stream.writeString("consignee_branch_name");
            Write(stream, obj.consignee_branch_name);
            stream.writeString("shipping_branch_name");
            Write(stream, obj.shipping_branch_name);
            stream.writeString("consignee_branch_code");
            Write(stream, obj.consignee_branch_code);
        }


        /// <summary>
        /// Writes four pairs: noticeCode, printQuantity, noticeMessage, waybillCode, in that order.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillIPrintApplyPrintCheckInfo obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckInfo");
            stream.writeShort(4);
            stream.writeString("noticeCode");
            Write(stream, obj.noticeCode);
            stream.writeString("printQuantity");
            Write(stream, obj.printQuantity);
            stream.writeString("noticeMessage");
            Write(stream, obj.noticeMessage);
            stream.writeString("waybillCode");
            Write(stream, obj.waybillCode);
        }

        /// <summary>
        /// A one-pair wrapper around print_check_info_cols, which is written through the overload
        /// for its type.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillIPrintApplyPrintCheckRequestVO obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillIPrintApplyPrintCheckRequestVO");
            stream.writeShort(1);
            stream.writeString("print_check_info_cols");
            Write(stream, obj.print_check_info_cols);
        }


        /// <summary>
        /// Writes the widest record in the print-check group.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillIPrintCheckInfo obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillIPrintCheckInfo");
            // 16 pairs: five consignee fields, product_type, the two sender fields,
            // shipping_address, the shipping branch pair, short_address, waybill_code, weight,
            // valume, and real_user_id last. consignee_address and shipping_address each expand
            // through their own overload at their position in the stream.
            stream.writeShort(16);
            stream.writeString("consignee_address");
            Write(stream, obj.consignee_address);
            stream.writeString("consignee_branch_code");
            Write(stream, obj.consignee_branch_code);
            stream.writeString("consignee_branch_name");
            Write(stream, obj.consignee_branch_name);
            stream.writeString("consignee_name");
            Write(stream, obj.consignee_name);
            stream.writeString("consignee_phone");
            Write(stream, obj.consignee_phone);
            stream.writeString("product_type");
            Write(stream, obj.product_type);
            stream.writeString("send_name");
            Write(stream, obj.send_name);
            stream.writeString("send_phone");
            Write(stream, obj.send_phone);
            stream.writeString("shipping_address");
            Write(stream, obj.shipping_address);
            stream.writeString("shipping_branch_code");
            Write(stream, obj.shipping_branch_code);
            stream.writeString("shipping_branch_name");
            Write(stream, obj.shipping_branch_name);
            stream.writeString("short_address");
            Write(stream, obj.short_address);
            stream.writeString("waybill_code");
            Write(stream, obj.waybill_code);
            stream.writeString("weight");
            Write(stream, obj.weight);
            stream.writeString("valume");
            Write(stream, obj.valume);
            stream.writeString("real_user_id");
            Write(stream, obj.real_user_id);
        }

        /// <summary>
        /// Writes five address pairs: address_detail, area, city, town, province.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillIPrintConsigneeAddress obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillIPrintConsigneeAddress");
            stream.writeShort(5);
            stream.writeString("address_detail");
            Write(stream, obj.address_detail);
            stream.writeString("area");
            Write(stream, obj.area);
            stream.writeString("city");
            Write(stream, obj.city);
            stream.writeString("town");
            Write(stream, obj.town);
            stream.writeString("province");
            Write(stream, obj.province);
        }






        /// <summary>
        /// Writes five pairs. waybill_apply_print_check_infos and error_waybill_code are written
        /// through their own overloads first, then the isSuccess/errMsg/errCode trio.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillIPrintResultVO obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillIPrintResultVO");
            stream.writeShort(5);
            stream.writeString("waybill_apply_print_check_infos");
            Write(stream, obj.waybill_apply_print_check_infos);
            stream.writeString("error_waybill_code");
            Write(stream, obj.error_waybill_code);
            stream.writeString("isSuccess");
            Write(stream, obj.isSuccess);
            stream.writeString("errMsg");
            Write(stream, obj.errMsg);
            stream.writeString("errCode");
            Write(stream, obj.errCode);
        }

        /// <summary>
        /// Uses the same names as TaobaoWayBillIPrintConsigneeAddress minus province. The two
        /// address types therefore differ in count (4 versus 5) as well as in type name.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillIPrintShippingAddressVO obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillIPrintShippingAddressVO");
            stream.writeShort(4);
            stream.writeString("address_detail");
            Write(stream, obj.address_detail);
            stream.writeString("area");
            Write(stream, obj.area);
            stream.writeString("city");
            Write(stream, obj.city);
            stream.writeString("town");
            Write(stream, obj.town);
        }






        /// <summary>
        /// Writes the three leading pairs, then waybillApplyPrintCheckRequest, nested through its
        /// own overload.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillIPrintVO obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillIPrintVO");
            stream.writeShort(4);
            stream.writeString("bossId");
            Write(stream, obj.bossId);
            stream.writeString("storeId");
            Write(stream, obj.storeId);
            stream.writeString("terraceType");
            Write(stream, obj.terraceType);
            stream.writeString("waybillApplyPrintCheckRequest");
            Write(stream, obj.waybillApplyPrintCheckRequest);
        }



        /// <summary>
        /// Writes three pairs. trade_order_info_cols and shipping_address are nested, and cp_code
        /// sits between them in the stream.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillNewGet obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillNewGet");
            stream.writeShort(3);
            stream.writeString("trade_order_info_cols");
            Write(stream, obj.trade_order_info_cols);
            stream.writeString("cp_code");
            Write(stream, obj.cp_code);
            stream.writeString("shipping_address");
            Write(stream, obj.shipping_address);
        }

        /// <summary>
        /// Writes two pairs, count and item_name. TaobaoWayBillUpdatePackageItem writes the same
        /// two names, so only the type-name string tells the two apart in the stream.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWaybillPackageItem obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWaybillPackageItem");
            stream.writeShort(2);
            stream.writeString("count");
            Write(stream, obj.count);
            stream.writeString("item_name");
            Write(stream, obj.item_name);
        }




        /// <summary>
        /// Writes the three leading pairs with cp_code as the fourth. Unlike its sibling wrappers,
        /// this type nests no request object.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillSearch obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillSearch");
            stream.writeShort(4);
            stream.writeString("bossId");
            Write(stream, obj.bossId);
            stream.writeString("storeId");
            Write(stream, obj.storeId);
            stream.writeString("terraceType");
            Write(stream, obj.terraceType);
            stream.writeString("cp_code");
            Write(stream, obj.cp_code);
        }



        /// <summary>
        /// The fourth pair, wayBillIFullUpdateRequest, is written under that exact mixed-case name.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillUpdate obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillUpdate");
            stream.writeShort(4);
            stream.writeString("bossId");
            Write(stream, obj.bossId);
            stream.writeString("storeId");
            Write(stream, obj.storeId);
            stream.writeString("terraceType");
            Write(stream, obj.terraceType);
            stream.writeString("wayBillIFullUpdateRequest");
            Write(stream, obj.wayBillIFullUpdateRequest);
        }

        /// <summary>
        /// Writes five pairs. This type's city field goes out under the name City with a capital C,
        /// unlike the lowercase city written by TaobaoWayBillIPrintConsigneeAddress.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillUpdateConsigneeAddress obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillUpdateConsigneeAddress");
            stream.writeShort(5);
            stream.writeString("address_detail");
            Write(stream, obj.address_detail);
            stream.writeString("area");
            Write(stream, obj.area);
            stream.writeString("City");
            Write(stream, obj.City);
            stream.writeString("town");
            Write(stream, obj.town);
            stream.writeString("province");
            Write(stream, obj.province);
        }

        /// <summary>
        /// Writes the same two names as TaobaoWaybillPackageItem, in the same order. Only the
        /// type-name literal differs.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillUpdatePackageItem obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillUpdatePackageItem");
            stream.writeShort(2);
            stream.writeString("count");
            Write(stream, obj.count);
            stream.writeString("item_name");
            Write(stream, obj.item_name);
        }



        /// <summary>
        /// Writes every field name that TaobaoTradeOrderInfoCol writes plus cp_code and
        /// waybill_code, in a different order.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillUpdateRequest obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillUpdateRequest");
            // 14 pairs, which is the 12 names of TaobaoTradeOrderInfoCol plus 2. cp_code is fourth
            // and waybill_code is thirteenth, just before valume.
            stream.writeShort(14);
            stream.writeString("consignee_address");
            Write(stream, obj.consignee_address);
            stream.writeString("consignee_name");
            Write(stream, obj.consignee_name);
            stream.writeString("consignee_phone");
            Write(stream, obj.consignee_phone);
            stream.writeString("cp_code");
            Write(stream, obj.cp_code);
            stream.writeString("order_channels_type");
            Write(stream, obj.order_channels_type);
            stream.writeString("package_items");
            Write(stream, obj.package_items);
            stream.writeString("product_type");
            Write(stream, obj.product_type);
            stream.writeString("real_user_id");
            Write(stream, obj.real_user_id);
            stream.writeString("send_name");
            Write(stream, obj.send_name);
            stream.writeString("send_phone");
            Write(stream, obj.send_phone);
            stream.writeString("trade_order_list");
            Write(stream, obj.trade_order_list);
            stream.writeString("weight");
            Write(stream, obj.weight);
            stream.writeString("waybill_code");
            Write(stream, obj.waybill_code);
            stream.writeString("valume");
            Write(stream, obj.valume);
        }



        /// <summary>
        /// Writes five pairs: trade_order_list and waybill_code, then consignee_branch_code,
        /// consignee_branch_name and short_address.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayBillUpdateReturn obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayBillUpdateReturn");
            stream.writeShort(5);
            stream.writeString("trade_order_list");
            Write(stream, obj.trade_order_list);
            stream.writeString("waybill_code");
            Write(stream, obj.waybill_code);
            stream.writeString("consignee_branch_code");
            Write(stream, obj.consignee_branch_code);
            stream.writeString("consignee_branch_name");
            Write(stream, obj.consignee_branch_name);
            stream.writeString("short_address");
            Write(stream, obj.short_address);
        }




        /// <summary>
        /// Writes the three leading pairs, then cancelRequest, nested through the overload for its
        /// type.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, TaobaoWayCancel obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("Model.Adapter.Taobao.TaobaoWayCancel");
            stream.writeShort(4);
            stream.writeString("bossId");
            Write(stream, obj.bossId);
            stream.writeString("storeId");
            Write(stream, obj.storeId);
            stream.writeString("terraceType");
            Write(stream, obj.terraceType);
            stream.writeString("cancelRequest");
            Write(stream, obj.cancelRequest);
        }


        /// <summary>
        /// 天猫通用接口返回参数
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, AdapterCommonResponse obj)
        {
            // Follows the same null handling as the overloads above, though this type lives
            // outside the Taobao model namespace.
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            // The literal uses Model.Adpater, the namespace of AdapterCommonResponse, rather than
            // Model.Adapter.Taobao. Each literal in this file follows the namespace of its own
            // type.
            stream.writeString("Model.Adpater.AdapterCommonResponse");
            // Two pairs, sId and errR.
            stream.writeShort(2);
            stream.writeString("sId");
            Write(stream, obj.sId);
            stream.writeString("errR");
            Write(stream, obj.errR);
        }


        #region 中通电子面单

        /// <summary>
        /// E 中通电子面单
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, EWayBillApplyRequest obj)
        {
            // A null request writes one 0 byte and none of the six pairs.
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            // The types in this region use the PriteLio.Adpater.Express namespace in their type
            // names. There are 6 pairs, bossId through cusite.
            stream.writeString("PriteLio.Adpater.Express.EWayBillApplyRequest");
            stream.writeShort(6);
            stream.writeString("bossId");
            Write(stream, obj.bossId);
            stream.writeString("logisticProviderId");
            Write(stream, obj.logisticProviderId);
            stream.writeString("customerCode");
            Write(stream, obj.customerCode);
            stream.writeString("parternId");
            Write(stream, obj.parternId);
            // quantity is written between parternId and cusite. The parternId name is written as
            // spelled here, so these bytes depend on that exact text.
            stream.writeString("quantity");
            Write(stream, obj.quantity);
            stream.writeString("cusite");
            Write(stream, obj.cusite);
        }

        /// <summary>
        /// Writes three pairs: id, mailNo, sequence. EWayBillConformRequest below also writes
        /// sequence under the same name.
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, EWayBillApplyResponse obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }
            stream.writeByte((byte)(254));
            stream.writeString("PriteLio.Adpater.Express.EWayBillApplyResponse");
            stream.writeShort(3);
            stream.writeString("id");
            Write(stream, obj.id);
            stream.writeString("mailNo");
            Write(stream, obj.mailNo);
            stream.writeString("sequence");
            Write(stream, obj.sequence);
        }


        /// <summary>
        /// 中通电子面单确认
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, EWayBillConformRequest obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }
            stream.writeByte((byte)(254));
            stream.writeString("PriteLio.Adpater.Express.EWayBillConformRequest");
            // Writes four pairs. The first three names match EWayBillApplyRequest, and sequence
            // replaces the last three of its six pairs.
            stream.writeShort(4);
            stream.writeString("bossId");
            Write(stream, obj.bossId);
            stream.writeString("logisticProviderId");
            Write(stream, obj.logisticProviderId);
            stream.writeString("customerCode");
            Write(stream, obj.customerCode);
            stream.writeString("sequence");
            Write(stream, obj.sequence);
        }



        /// <summary>
        /// 地址簿地址信息
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, EWaybillYtoModeBAddress obj)
        {
            // Writes seven pairs in the order name, postCode, phone, mobile, prov, city, address.
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("PriteLio.Adpater.Express.EWaybillYtoModeBAddress");
            stream.writeShort(7);
            stream.writeString("name");
            Write(stream, obj.name);
            stream.writeString("postCode");
            Write(stream, obj.postCode);
            stream.writeString("phone");
            Write(stream, obj.phone);
            stream.writeString("mobile");
            Write(stream, obj.mobile);
            stream.writeString("prov");
            Write(stream, obj.prov);
            stream.writeString("city");
            Write(stream, obj.city);
            stream.writeString("address");
            Write(stream, obj.address);
        }

        /// <summary>
        /// B方式 圆通电子面单申请接口
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, EWaybillYtoModeBApplyRequest obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest");
            // 25 pairs in four groups separated by blank lines, counted as 6 + 3 + 2 + 14. The
            // groups are six identifiers (clientID to type), orderType/serviceType/flag, sender
            // and receiver, and fourteen values ending with bigPen. Adding a field means raising
            // this count.
            stream.writeShort(25);
            stream.writeString("clientID");
            Write(stream, obj.clientID);
            stream.writeString("customerId");
            Write(stream, obj.customerId);
            stream.writeString("txLogisticID");
            Write(stream, obj.txLogisticID);
            stream.writeString("tradeNo");
            Write(stream, obj.tradeNo);
            stream.writeString("mailNo");
            Write(stream, obj.mailNo);
            stream.writeString("type");
            Write(stream, obj.type);

            stream.writeString("orderType");
            Write(stream, obj.orderType);
            stream.writeString("serviceType");
            Write(stream, obj.serviceType);
            stream.writeString("flag");
            Write(stream, obj.flag);

            // sender and receiver are nested values written by the overload for their field type.
            // Their bytes sit between their name strings and the next pair.
            stream.writeString("sender");
            Write(stream, obj.sender);
            stream.writeString("receiver");
            Write(stream, obj.receiver);

            stream.writeString("sendStartTime");
            Write(stream, obj.sendStartTime);
            stream.writeString("sendEndTime");
            Write(stream, obj.sendEndTime);
            stream.writeString("goodsValue");
            Write(stream, obj.goodsValue);
            stream.writeString("totalValue");
            Write(stream, obj.totalValue);
            stream.writeString("agencyFund");
            Write(stream, obj.agencyFund);
            stream.writeString("remark");
            Write(stream, obj.remark);
            stream.writeString("insuranceValue");
            Write(stream, obj.insuranceValue);
            stream.writeString("special");
            Write(stream, obj.special);
            stream.writeString("codSplitFee");
            Write(stream, obj.codSplitFee);
            stream.writeString("totalServiceFee");
            Write(stream, obj.totalServiceFee);
            stream.writeString("itemsValue");
            Write(stream, obj.itemsValue);
            stream.writeString("itemsWeight");
            Write(stream, obj.itemsWeight);
            // items is handed whole to the overload for its type, which decides how any entries
            // are laid out. bigPen is the last pair.
            stream.writeString("items");
            Write(stream, obj.items);
            stream.writeString("bigPen");
            Write(stream, obj.bigPen);
        }


        /// <summary>
        /// B方式 圆通电子面单申请处理返回值
        /// </summary>
        public static void Write(IceInternal.BasicStream stream, EWaybillYtoModeBApplyResponse obj)
        {
            if (obj == null)
            {
                stream.writeByte((byte)(0));
                return;
            }

            stream.writeByte((byte)(254));
            stream.writeString("PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse");
            // Writes four pairs. The name logisticProviderID ends in capital ID, whereas the
            // requests above write logisticProviderId, so the two are different strings in the
            // stream.
            stream.writeShort(4);
            stream.writeString("success");
            Write(stream, obj.success);
            stream.writeString("logisticProviderID");
            Write(stream, obj.logisticProviderID);
            stream.writeString("reason");
            Write(stream, obj.reason);
            stream.writeString("orderMessage");
            Write(stream, obj.orderMessage);
        }
        #endregion
    }
}
