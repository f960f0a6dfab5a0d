/*
 * Turns raw trade field values into display values for order views. TradeFullInfoConverter picks a
 * converter from the field name and, for date fields, from the type name the trade model reports.
 * Names of stores, malls, express companies and employees come from client services resolved once
 * per instance through ServiceMgr. Status codes are looked up in DataHelper under a fixed category
 * key, amounts are divided by 100, and flag codes become pack URIs to image resources. The
 * converters hold no state beyond those service references and the base date, so calls may come in
 * any order.
 */
using IClient;
using Service;
using System;
namespace TradeService
{
	public class TradeViewConverterService : ITradeViewConverterService, IService
	{
		/// <summary>
		/// These four service references are resolved by field initializers whenever an instance is
		/// created; the `as` casts yield null when the registered object does not implement the
		/// expected interface.
		/// </summary>
		private IStoreMgr iStoreService = ServiceMgr.Instance.GetClientService("IStoreMgr") as IStoreMgr;
		private IExpressMgr iExpressCompanyService = ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
		private IEmployeeService iEmployeeService = ServiceMgr.Instance.GetClientService("IEmployeeService") as IEmployeeService;
		private IExportAndImportConfig iExportAndImportConfig = ServiceMgr.Instance.GetClientService("IExportAndImportConfig") as IExportAndImportConfig;
		/// <summary>
		/// Dates less than one day after this base are treated as unset and shown as empty by
		/// DateTimeConverter.
		/// </summary>
		public readonly DateTime baseDateTime = DateTime.Parse("1980-01-02");
		public string GetName()
		{
			return "ITradeViewConverterService";
		}
		/// <summary>
		/// A null value short-circuits to null before any conversion. The datetime type check comes
		/// before every name test, so a date-typed field is formatted as a date whatever its name.
		/// The numeric paths use Convert.ToInt32 or ToInt64, which throw FormatException on
		/// non-numeric strings and OverflowException on out-of-range values. Any name not matched
		/// below is returned unchanged.
		/// </summary>
		public object TradeFullInfoConverter(string fieldName, object fieldValue)
		{
			object result;
			if (fieldValue == null)
			{
				result = null;
			}
			else
			{
				if (PriteLio.DbModel.TradeFullInfo.GetFieldTypeName(fieldName) == "datetime")
				{
					result = DateTimeConverter(System.Convert.ToDateTime(fieldValue));
				}
				else
				{
					if (fieldName == "StoreID")
					{
						result = StoreConverter(System.Convert.ToInt64(fieldValue));
					}
					else
					{
						if (fieldName == "MallID")
						{
							result = MallConverter(System.Convert.ToInt64(fieldValue));
						}
						else
						{
							if (fieldName == "ExpressCompanyID")
							{
								result = ExpressCompanyConverter(System.Convert.ToInt64(fieldValue));
							}
							else
							{
								if (fieldName == "ExpressType")
								{
									result = ExpressTypeConverter(System.Convert.ToInt32(fieldValue));
								}
								else
								{
									if (fieldName == "ExpressArrivalStatus")
									{
										result = ExpressArrivalStatusConverter(System.Convert.ToInt32(fieldValue));
									}
									else
									{
										// ExpressAirReachStatus is rendered with the same
										// arrival-status lookup as ExpressArrivalStatus.
										if (fieldName == "ExpressAirReachStatus")
										{
											result = ExpressArrivalStatusConverter(System.Convert.ToInt32(fieldValue));
										}
										else
										{
											if (fieldName == "TradeStatus")
											{
												result = TradeStatusConverter(System.Convert.ToInt32(fieldValue));
											}
											else
											{
												if (fieldName == "RefundStatus")
												{
													result = TradeRefundStatusConverter(System.Convert.ToInt32(fieldValue));
												}
												else
												{
													if (fieldName == "DeciliterStatus")
													{
														result = DeciliterStatusConverter(System.Convert.ToInt32(fieldValue));
													}
													else
													{
														if (fieldName == "StockStatus")
														{
															result = StockStatusConverter(System.Convert.ToInt32(fieldValue));
														}
														else
														{
															if (fieldName == "DeliverStatus")
															{
																result = DeliverStatusConverter(System.Convert.ToInt32(fieldValue));
															}
															else
															{
																if (fieldName == "WeightStatus")
																{
																	result = WeightStatusConverter(System.Convert.ToInt32(fieldValue));
																}
																else
																{
																	if (fieldName == "ExamineStatus")
																	{
																		result = ExamineStatusConverter(System.Convert.ToInt32(fieldValue));
																	}
																	else
																	{
																		if (fieldName == "AuditStatus")
																		{
																			result = AuditStatusStatusConverter(System.Convert.ToInt32(fieldValue));
																		}
																		else
																		{
																			// The raw value is passed through and converted to
																			// int inside SellerMemoCoverter itself.
																			if (fieldName == "MemoFlag")
																			{
																				result = SellerMemoCoverter(fieldValue);
																			}
																			else
																			{
																				if (fieldName == "HangUpType")
																				{
																					result = HangUpTypeCoverter(System.Convert.ToInt32(fieldValue));
																				}
																				else
																				{
																					// All these amount fields are read as int and scaled
																					// by MoneyConverter, so for example a stored 1999 is
																					// displayed as 19.99.
																					if ((((((((((fieldName == "TotalFee" || fieldName == "Postage") || fieldName == "ShipCharge") || fieldName == "AutoDiscountFee") || fieldName == "SellerAdjustFee") || fieldName == "ActualPayment") || fieldName == "CreditCardPayment") || fieldName == "Commission") || fieldName == "Refund") || fieldName == "CurrentRecvFee"))
																					{
																						result = MoneyConverter(System.Convert.ToInt32(fieldValue));
																					}
																					else
																					{
																						// Any positive count or flag shows as the yes label
																						// and zero or negative shows as no.
																						if (((fieldName == "HasShipInsurance" || fieldName == "IsBuyerComment") || fieldName == "IsSellerComment"))
																						{
																							result = FigureToWhetherConverter(System.Convert.ToInt32(fieldValue));
																						}
																						else
																						{
																							// Operator fields hold employee ids;
																							// EmployeeConverter returns an empty string for ids
																							// below 1 without calling the service.
																							if ((((((fieldName == "WeightOperator" || fieldName == "AuditOperator") || fieldName == "DeliverOperator") || fieldName == "PickingPrintOperator") || fieldName == "ExpressPrintOperator") || fieldName == "ExamineOperator"))
																							{
																								result = EmployeeConverter(System.Convert.ToInt64(fieldValue));
																							}
																							else
																							{
																								// TradeType and InternalSource are looked up by
																								// their string form, so no numeric conversion is
																								// applied.
																								if (fieldName == "TradeType")
																								{
																									result = OrderTypeConverter(fieldValue.ToString());
																								}
																								else
																								{
																									if (fieldName == "InternalSource")
																									{
																										result = OrderInternalSourceConverter(fieldValue.ToString());
																									}
																									else
																									{
																										if (((fieldName == "PickingPrintCount" || fieldName == "ExpressPrintCount") || (fieldName == "ExpressPrintCount")))
																										{
																											// The print count is collapsed to a printed or
																											// not-printed label rather than shown as a number.
																											result = ExpressPrintCountConverter(System.Convert.ToInt32(fieldValue));
																										}
																										else
																										{
																											result = fieldValue;
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Returns whatever the express service gives for the id, with no special case for zero.
		/// </summary>
		public string ExpressCompanyConverter(long id)
		{
			return this.iExpressCompanyService.GetExpressNameByID(id);
		}
		public string StoreConverter(long id)
		{
			string result;
			// Id 0 marks an order with no store, which gets the fixed imported-order label instead
			// of a service lookup.
			if (id == 0L)
			{
				result = "导入的订单";
			}
			else
			{
				result = this.iStoreService.GetStoreNameByID(id);
			}
			return result;
		}
		/// <summary>
		/// The mall name is tried first; when it is null or empty the id is looked up again as an
		/// import platform through the import/export configuration, and that result is returned
		/// even if it is also empty.
		/// </summary>
		public string MallConverter(long id)
		{
			string mallNameByID = this.iStoreService.GetMallNameByID(id);
			string result;
			if (string.IsNullOrEmpty(mallNameByID))
			{
				result = this.iExportAndImportConfig.GetImportPlatInfoName(id);
			}
			else
			{
				result = mallNameByID;
			}
			return result;
		}
		public string EmployeeConverter(long id)
		{
			string result;
			if (id < 1L)
			{
				result = "";
			}
			else
			{
				result = this.iEmployeeService.GetEmployeeNameByID(id);
			}
			return result;
		}
		public double MoneyConverter(int value)
		{
			// Dividing by the double 100.0 avoids integer division, so 5 becomes 0.05 rather than
			// 0.
			return value / 100.0;
		}
		public string DateTimeConverter(DateTime datetime)
		{
			string result;
			// A time 12 hours after the base gives 0.5 days and yields an empty string; any date
			// before the base gives a negative span and is also empty. Later values are formatted
			// to the minute, with the 24-hour clock and no seconds.
			if ((datetime - this.baseDateTime).TotalDays < 1.0)
			{
				result = "";
			}
			else
			{
				result = datetime.ToString("yyyy-MM-dd HH:mm");
			}
			return result;
		}
		public string SellerMemoCoverter(object value)
		{
			int num = System.Convert.ToInt32(value);
			string result = string.Empty;
			// Codes 0 to 5 map to flag images F1 to F6; any other code falls back to the same
			// image as 0.
			switch (num)
			{
			case 0:
				result = "pack://application:,,,/OrderMainView;component/Images/Flags/F1_Flag.png";
				break;
			case 1:
				result = "pack://application:,,,/OrderMainView;component/Images/Flags/F2_Flag.png";
				break;
			case 2:
				result = "pack://application:,,,/OrderMainView;component/Images/Flags/F3_Flag.png";
				break;
			case 3:
				result = "pack://application:,,,/OrderMainView;component/Images/Flags/F4_Flag.png";
				break;
			case 4:
				result = "pack://application:,,,/OrderMainView;component/Images/Flags/F5_Flag.png";
				break;
			case 5:
				result = "pack://application:,,,/OrderMainView;component/Images/Flags/F6_Flag.png";
				break;
			default:
				result = "pack://application:,,,/OrderMainView;component/Images/Flags/F1_Flag.png";
				break;
			}
			return result;
		}
		public string HangUpTypeCoverter(object value)
		{
			int num = System.Convert.ToInt32(value);
			string result = string.Empty;
			// Codes 0 to 5 map to grey, red, yellow, green, blue and purple flags; any other code
			// gets the blank flag, unlike the seller memo mapping.
			switch (num)
			{
			case 0:
				result = "pack://application:,,,/ExpressCommon;component/Converter/flag/flag_grey.png";
				break;
			case 1:
				result = "pack://application:,,,/ExpressCommon;component/Converter/flag/flag_red.png";
				break;
			case 2:
				result = "pack://application:,,,/ExpressCommon;component/Converter/flag/flag_yellow.png";
				break;
			case 3:
				result = "pack://application:,,,/ExpressCommon;component/Converter/flag/flag_green.png";
				break;
			case 4:
				result = "pack://application:,,,/ExpressCommon;component/Converter/flag/flag_blue.png";
				break;
			case 5:
				result = "pack://application:,,,/ExpressCommon;component/Converter/flag/flag_purple.png";
				break;
			default:
				result = "pack://application:,,,/ExpressCommon;component/Converter/flag/flag_blank.png";
				break;
			}
			return result;
		}
		public string FigureToWhetherConverter(int value)
		{
			string result;
			if (value > 0)
			{
				result = "是";
			}
			else
			{
				result = "否";
			}
			return result;
		}
		public string TradeStatusConverter(int value)
		{
			return DataHelper.Instance.GetDataValue("TradeStatus", value.ToString());
		}
		public string DeciliterStatusConverter(int value)
		{
			return DataHelper.Instance.GetDataValue("DeciliterStatus", value.ToString());
		}
		public string TradeRefundStatusConverter(int value)
		{
			// Any non-zero refund status, including negative values, shows the has-refund label.
			return (value == 0) ? "无退款" : "有退款";
		}
		/// <summary>
		/// Reads the ItemRefundStatus category, which differs from the RefundStatus field handled
		/// by TradeRefundStatusConverter above.
		/// </summary>
		public string RefundStatusConverter(int value)
		{
			return DataHelper.Instance.GetDataValue("ItemRefundStatus", value.ToString());
		}
		public string StockStatusConverter(int value)
		{
			return DataHelper.Instance.GetDataValue("StockStatus", value.ToString());
		}
		public string ExpressArrivalStatusConverter(int value)
		{
			return DataHelper.Instance.GetDataValue("ExpressArrivalStatus", value.ToString());
		}
		public string OrderTypeConverter(string value)
		{
			// The input is already a string, so the value's ToString returns the same text used as
			// the lookup key.
			return DataHelper.Instance.GetDataValue("OrderType", value.ToString());
		}
		public string OrderInternalSourceConverter(string value)
		{
			return DataHelper.Instance.GetDataValue("OrderInternalSource", value.ToString());
		}
		public string AuditStatusStatusConverter(int value)
		{
			return DataHelper.Instance.GetDataValue("AuditStatus", value.ToString());
		}
		public string ExamineStatusConverter(int value)
		{
			return DataHelper.Instance.GetDataValue("ExamineStatus", value.ToString());
		}
		public string WeightStatusConverter(int value)
		{
			return DataHelper.Instance.GetDataValue("WeightStatus", value.ToString());
		}
		public string DeliverStatusConverter(int value)
		{
			return DataHelper.Instance.GetDataValue("DeliverStatus", value.ToString());
		}
		public string ExpressTypeConverter(int value)
		{
			string result;
			// Zero or negative express types return an empty string without consulting DataHelper.
			if (value < 1)
			{
				result = "";
			}
			else
			{
				result = DataHelper.Instance.GetDataValue("ExpressType", value.ToString());
			}
			return result;
		}
		public string ExpressPrintCountConverter(int value)
		{
			string result;
			// Zero or negative counts show the not-printed label; any count of 1 or more shows
			// printed.
			if (value < 1)
			{
				result = "未打印";
			}
			else
			{
				result = "已打印";
			}
			return result;
		}
	}
}
