/*
 * Builds a two-table DataSet for a report: an order table with a single row and a product table
 * with one row per item. Columns come from OtherDataInfos.Instance.DefTemplateParams, with
 * ParamTypeID 0 for order columns and 1 for product columns. With a null ReportData the rows are
 * filled with DataHelper's sample values: one order row and four product rows. Otherwise the
 * values come from the ReportData maps, and any column without a matching key gets an empty
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using PriteLio.DbModel;
using WinFormsDesigner.ControlHelp;

namespace WinFormsDesigner
{
    /// <summary>
    /// 报表数据源
    /// </summary>
    public class TempalteDataSet : DataSet
    {
        public TempalteDataSet(ReportData reportdata)
        {
            List<DefTemplateParam> deftemplateparams = OtherDataInfos.Instance.DefTemplateParams;
            DataTable orderTable = new DataTable();
            DataTable ProductTable = new DataTable();
            List<DefTemplateParam> commodityColumns = deftemplateparams.Where(p=>p.ParamTypeID == 1).ToList();
            List<DefTemplateParam> orderColumns = deftemplateparams.Where(p => p.ParamTypeID == 0).ToList();
            orderTable.TableName = "订单";
            for (int i = 0; i < orderColumns.Count; i++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = orderColumns[i].Name;
                dc.Caption = orderColumns[i].Title;
                // A repeated parameter name is skipped, so the first definition's title becomes
                // the caption.
                if (!orderTable.Columns.Contains(dc.ColumnName))
                {
                    orderTable.Columns.Add(dc);
                }
            }

            //添加行
            if (reportdata == null)
            {
                DataRow dr = orderTable.NewRow();
                DataHelper.SetDefaultOrderData(orderTable.Columns, dr);
                orderTable.Rows.Add(dr);
            }
            else {
                Dictionary<string, string> dic = reportdata.ReportOrders;
                DataRow dr = orderTable.NewRow();
                foreach (DataColumn dc in orderTable.Columns)
                {
                    // Looks the column name up in the order map; names missing from the map become
                    // empty strings, not nulls.
                    if (dic.ContainsKey(dc.ColumnName))
                    {
                        dr.SetField(dc.ColumnName, dic[dc.ColumnName]);
                    }
                    else {
                        dr.SetField(dc.ColumnName, "");
                    }                    
                }
                orderTable.Rows.Add(dr);
            }

            this.Tables.Add(orderTable);
            #region commoditytable
            ProductTable.TableName = "商品";
            for (int i = 0; i < commodityColumns.Count; i++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = commodityColumns[i].Name;
                dc.Caption = commodityColumns[i].Title;

                // CommodityUnit is never added as a column, so unit values never reach the product
                // table.
                if (!dc.ColumnName.Equals(CommodityColumns.CommodityUnit.ToString()))
                {

                    if (!ProductTable.Columns.Contains(dc.ColumnName))
                    {
                        ProductTable.Columns.Add(dc);
                    }
                }
            }
            //添加行
            if (reportdata == null)
            {
                // Four sample rows with i from 0 to 3, each varied by its index.
                for (int i = 0; i < 4; i++)
                {
                    DataRow dr = ProductTable.NewRow();
                    DataHelper.SetDefaultProductData(ProductTable.Columns, dr, i);
                    ProductTable.Rows.Add(dr);
                }
            }
            else {
                Dictionary<string, List<string>> dic = reportdata.ReportProducts;
                for (int i = 0; i < reportdata.ProductNum; i++)
                {
                    DataRow dr = ProductTable.NewRow();
                    foreach (DataColumn dc in ProductTable.Columns)
                    {
                        if (dic.ContainsKey(dc.ColumnName))
                        {
                            // Reads entry i from the column's list, so every list must hold at
                            // least ProductNum entries.
                            string data = dic[dc.ColumnName][i];
                            dr.SetField(dc.ColumnName, data);
                        }
                        else {
                            dr.SetField(dc.ColumnName, "");
                        }
                    }
                    ProductTable.Rows.Add(dr);
                }
            }           
            this.Tables.Add(ProductTable);

            #endregion

        }
    }
}
