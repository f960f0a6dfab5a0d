/*
 * Declares display converters that turn stored trade values into text: ids for express company,
 * store, mall and employee, int status codes, dates and strings each have their own member. One
 * general member takes a field name and value and returns an object, so its result type is not
 * fixed.
 */
using System;
using System.ServiceModel;

namespace IClient
{
    public interface ITradeViewConverterService
    {
        /// <summary>
        /// Takes a field name with an untyped value and returns object, so a caller must cast the
        /// result.
        /// </summary>
        object TradeFullInfoConverter(String fieldName, Object fieldValue);
        string ExpressCompanyConverter(Int64 id);
        string StoreConverter(Int64 id);
        string MallConverter(Int64 id);
        string EmployeeConverter(Int64 id);
        /// <summary>
        /// The only converter returning a number: an int goes in and a Double comes out.
        /// </summary>
        Double MoneyConverter(int value);
        string DateTimeConverter(DateTime datetime);
        /// <summary>
        /// Takes object rather than a typed value, as does HangUpTypeCoverter.
        /// </summary>
        String SellerMemoCoverter(object value);
        String HangUpTypeCoverter(Object value);
        String FigureToWhetherConverter(int value);
        String TradeStatusConverter(int value);
        String DeciliterStatusConverter(int value);
        String RefundStatusConverter(int value);
        String StockStatusConverter(int value);
        String ExpressArrivalStatusConverter(int value);
        String OrderTypeConverter(String value);
        String OrderInternalSourceConverter(String value);
        String AuditStatusStatusConverter(int value);
        String ExamineStatusConverter(int value);
        String WeightStatusConverter(int value);
        String DeliverStatusConverter(int value);
        String ExpressTypeConverter(int value);
        String ExpressPrintCountConverter(int value);
    }

}
