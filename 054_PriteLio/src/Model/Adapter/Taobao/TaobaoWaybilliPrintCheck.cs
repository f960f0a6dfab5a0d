/*
 * Holds the result of a Taobao waybill print check: a success flag, an error code and message, one
 * waybill code reported as failing, and a list of per-waybill check entries. Each entry records a
 * notice code and message, a print quantity and the waybill number it refers to. Both classes are
 * plain Serializable containers whose properties only pass values to and from private fields, with
 * no checks or defaults applied.
 */
using System.Collections.Generic;

namespace Model.Adapter.Taobao
{
    /// <summary>
    /// 延迟打印包含密文返回码
    /// </summary>
    [System.Serializable]
    public  class TaobaoWayBillIPrintResultVO
    {
        /// <summary>
        /// 获取waybill_apply_print_check_infos检查结果占位符
        /// </summary>
        private List<TaobaoWayBillIPrintApplyPrintCheckInfo> _waybill_apply_print_check_infos;
        /// <summary>
        ///  错误的waybillcode，比如启用『您的订单已纳入淘宝面单服务系统、如需要获取请先在淘宝后台关闭电子面单服务』
        /// </summary>
        private string _error_waybill_code;
        /// <summary>
        /// 请求是否成功
        /// </summary>
        private bool _isSuccess;

        /// <summary>
        /// 返回错误信息
        /// </summary>
        private string _errMsg;


        /// <summary>
        /// 返回错误码
        /// </summary>
        private string _errCode;

        /// <summary>
        /// 获取waybill_apply_print_check_infos检查结果占位符
        /// </summary>
        public List<TaobaoWayBillIPrintApplyPrintCheckInfo> waybill_apply_print_check_infos
        {
            // Returns the stored list itself, not a copy, so items a caller adds or removes change
            // this result. It stays null until set, since nothing here creates it.
            get { return _waybill_apply_print_check_infos; }
            set { _waybill_apply_print_check_infos = value; }
        }

        /// <summary>
        ///  错误的waybillcode，比如启用『您的订单已纳入淘宝面单服务系统、如需要获取请先在淘宝后台关闭电子面单服务』
        /// </summary>
        public string error_waybill_code
        {
            get { return _error_waybill_code; }
            set { _error_waybill_code = value; }
        }
        /// <summary>
        /// 请求是否成功
        /// </summary>
        public bool isSuccess
        {
            // False until assigned, so a result that is never filled in reads as unsuccessful.
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }
        /// <summary>
        /// 返回错误信息
        /// </summary>
        public string errMsg
        {
            get { return _errMsg; }
            set { _errMsg = value; }
        }
        /// <summary>
        /// 返回错误码
        /// </summary>
        public string errCode
        {
            // Held as a string rather than a number, so codes are compared as text.
            get { return _errCode; }
            set { _errCode = value; }
        }
    }

    /// <summary>
    /// 打印检查结果相关数据
    /// </summary>
    [System.Serializable]
    public class TaobaoWayBillIPrintApplyPrintCheckInfo
    {
        /// <summary>
        /// 标记
        /// </summary>
        private string _noticeCode;
        /// <summary>
        /// 打印数量
        /// </summary>
        private long _printQuantity;
        /// <summary>
        /// 提示信息
        /// </summary>
        private string _noticeMessage;
        /// <summary>
        /// 运单号
        /// </summary>
        private string _waybillCode;
        /// <summary>
        /// 标记
        /// </summary>
        public string noticeCode
        {
            get { return _noticeCode; }
            set { _noticeCode = value; }
        }
        /// <summary>
        /// 打印数量
        /// </summary>
        public long printQuantity
        {
            // A long that reads 0 when the entry never sets it.
            get { return _printQuantity; }
            set { _printQuantity = value; }
        }
        /// <summary>
        /// 提示信息
        /// </summary>
        public string noticeMessage
        {
            get { return _noticeMessage; }
            set { _noticeMessage = value; }
        }
        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillCode
        {
            // Links the entry to one waybill; nothing here checks it against the outer
            // error_waybill_code.
            get { return _waybillCode; }
            set { _waybillCode = value; }
        }
    }
}
