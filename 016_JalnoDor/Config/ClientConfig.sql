-- Client base-config database ClientConfig.db (dbconf.xml ClientConfigDB, SQLite): the base-config tables of
-- schema.sql that NHDaoUtil.GetBaseConfigSession / CommonDao.BaseConfig* read on the client, in SQLite form
-- (AUTO_INCREMENT -> INTEGER PRIMARY KEY AUTOINCREMENT; ON UPDATE CURRENT_TIMESTAMP -> a trigger), with schema.sql's seed rows.
CREATE TABLE IF NOT EXISTS DefTemplateParam (ID INTEGER PRIMARY KEY AUTOINCREMENT, Type INT NOT NULL DEFAULT 0, Name VARCHAR(64), ObjectAttr VARCHAR(64), Title VARCHAR(128), ParamTypeID BIGINT NOT NULL DEFAULT 0, ParentID BIGINT NOT NULL DEFAULT 0, LastOperateTime DATETIME NOT NULL DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE TRIGGER IF NOT EXISTS DefTemplateParam_LastOperateTime AFTER UPDATE ON DefTemplateParam WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE DefTemplateParam SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS DestinationCenterInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, RegionID VARCHAR(64), Code VARCHAR(64), Address VARCHAR(128), LastOperateTime DATETIME NOT NULL DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0, ExpressID BIGINT NOT NULL DEFAULT 0);
CREATE TRIGGER IF NOT EXISTS DestinationCenterInfo_LastOperateTime AFTER UPDATE ON DestinationCenterInfo WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE DestinationCenterInfo SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS ErrorInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, ErrorType BIGINT NOT NULL DEFAULT 0, ErrorKey TEXT, ErrorValue TEXT, LastOperateTime DATETIME NOT NULL DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE TRIGGER IF NOT EXISTS ErrorInfo_LastOperateTime AFTER UPDATE ON ErrorInfo WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE ErrorInfo SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS ExpressCodeGenerateType (ID INTEGER PRIMARY KEY AUTOINCREMENT, ExpressCompanyID BIGINT NOT NULL DEFAULT 0, GenerateType VARCHAR(20), Caption VARCHAR(20), LastOperateTime DATETIME NOT NULL DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE TRIGGER IF NOT EXISTS ExpressCodeGenerateType_LastOperateTime AFTER UPDATE ON ExpressCodeGenerateType WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE ExpressCodeGenerateType SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS MenuDefaultConfig (ID INTEGER PRIMARY KEY AUTOINCREMENT, MenuGroupName VARCHAR(24), ParentID BIGINT NOT NULL DEFAULT 0, Name VARCHAR(128), KeyName VARCHAR(30), Parameter VARCHAR(128), MenuLevelType INT NOT NULL DEFAULT 0, VisualType INT NOT NULL DEFAULT 0, Image VARCHAR(256), SortNumber INT NOT NULL DEFAULT 0, DllName VARCHAR(256), ClassName VARCHAR(256), MethodName VARCHAR(256), LastOperateTime DATETIME NOT NULL DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE TRIGGER IF NOT EXISTS MenuDefaultConfig_LastOperateTime AFTER UPDATE ON MenuDefaultConfig WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE MenuDefaultConfig SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS RegionMapInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, ExpressCompanyID BIGINT NOT NULL DEFAULT 0, CityMark VARCHAR(128), FullName VARCHAR(512), RegionID VARCHAR(64), IsValid INT NOT NULL DEFAULT 0, LastOperateTime DATETIME NOT NULL DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE TRIGGER IF NOT EXISTS RegionMapInfo_LastOperateTime AFTER UPDATE ON RegionMapInfo WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE RegionMapInfo SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS ImportConfigInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, BossID BIGINT NOT NULL DEFAULT 0, PlatID BIGINT NOT NULL DEFAULT 0, TableName VARCHAR(20), FieldName VARCHAR(24), HeaderName VARCHAR(24), LastOperateTime DATETIME DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE INDEX IF NOT EXISTS IX_ImportConfigInfo_Plat ON ImportConfigInfo (PlatID);
CREATE TRIGGER IF NOT EXISTS ImportConfigInfo_LastOperateTime AFTER UPDATE ON ImportConfigInfo WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE ImportConfigInfo SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS DefImportPlatInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, PlatName VARCHAR(128), PlatDesc VARCHAR(128), ExtentionData VARCHAR(128), MallID BIGINT NOT NULL DEFAULT 0, LastOperateTime DATETIME DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE TRIGGER IF NOT EXISTS DefImportPlatInfo_LastOperateTime AFTER UPDATE ON DefImportPlatInfo WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE DefImportPlatInfo SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS TableFieldConfigInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, TableName VARCHAR(20), FieldName VARCHAR(24), FieldCaption VARCHAR(24), IsNecessary INT NOT NULL DEFAULT 0, LastOperateTime DATETIME DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE INDEX IF NOT EXISTS IX_TableFieldConfigInfo_Table ON TableFieldConfigInfo (TableName);
CREATE TRIGGER IF NOT EXISTS TableFieldConfigInfo_LastOperateTime AFTER UPDATE ON TableFieldConfigInfo WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE TableFieldConfigInfo SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS StoreType (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR(128), MallID BIGINT NOT NULL DEFAULT 0, Remark VARCHAR(1024), LastOperateTime DATETIME DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE TRIGGER IF NOT EXISTS StoreType_LastOperateTime AFTER UPDATE ON StoreType WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE StoreType SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS MallInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR(128), URL VARCHAR(256), AdaptorType VARCHAR(64), Remark VARCHAR(1024), LastOperateTime DATETIME DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE TRIGGER IF NOT EXISTS MallInfo_LastOperateTime AFTER UPDATE ON MallInfo WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE MallInfo SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS ExpressInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, Type INT NOT NULL DEFAULT 0, Enable INT NOT NULL DEFAULT 0, IsSupplyEWayBill INT NOT NULL DEFAULT 0, Name VARCHAR(128), ShortName VARCHAR(128), AssistCode VARCHAR(64), LogoURL VARCHAR(256), QRCodeURL VARCHAR(256), CompanyURL VARCHAR(256), Telephone VARCHAR(128), NWayBillRule VARCHAR(256), EWayBillRule VARCHAR(256), IDInMall VARCHAR(128), Remark VARCHAR(1024), BussinessType INT NOT NULL DEFAULT 0, IsSupplyTBEWayBill INT NOT NULL DEFAULT 0, LastOperateTime DATETIME DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE TRIGGER IF NOT EXISTS ExpressInfo_LastOperateTime AFTER UPDATE ON ExpressInfo WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE ExpressInfo SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS ExpressAccessAccount (ID INTEGER PRIMARY KEY AUTOINCREMENT, ExpressCompanyID BIGINT NOT NULL DEFAULT 0, UserID VARCHAR(128), AppKey VARCHAR(128), Secret VARCHAR(128), LastOperateTime DATETIME DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE INDEX IF NOT EXISTS IX_ExpressAccessAccount_Exp ON ExpressAccessAccount (ExpressCompanyID);
CREATE TRIGGER IF NOT EXISTS ExpressAccessAccount_LastOperateTime AFTER UPDATE ON ExpressAccessAccount WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE ExpressAccessAccount SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS DefTemplateInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, Type INT NOT NULL DEFAULT 0, Name VARCHAR(512), ExpressID BIGINT NOT NULL DEFAULT 0, MapURL VARCHAR(128), MapPixelWidth INT NOT NULL DEFAULT 0, MapPixelHeight INT NOT NULL DEFAULT 0, MapRealWidth INT NOT NULL DEFAULT 0, MapRealHeight INT NOT NULL DEFAULT 0, FileName VARCHAR(256), FileStream BLOB, ShowOrder INT NOT NULL DEFAULT 0, SearchKey VARCHAR(512), LastOperateTime DATETIME DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE TRIGGER IF NOT EXISTS DefTemplateInfo_LastOperateTime AFTER UPDATE ON DefTemplateInfo WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE DefTemplateInfo SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS UITableDefaulConfigInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, TableName VARCHAR(24), FieldName VARCHAR(24), Caption VARCHAR(24), VisibleIndex INT NOT NULL DEFAULT 0, AllowSearchPanel INT NOT NULL DEFAULT 0, Alignment VARCHAR(12), Filter VARCHAR(12), LastOperateTime DATETIME DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE INDEX IF NOT EXISTS IX_UITableDefaulConfigInfo ON UITableDefaulConfigInfo (TableName);
CREATE TRIGGER IF NOT EXISTS UITableDefaulConfigInfo_LastOperateTime AFTER UPDATE ON UITableDefaulConfigInfo WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE UITableDefaulConfigInfo SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS RibbonMenuDefaultConfig (ID INTEGER PRIMARY KEY AUTOINCREMENT, ParentID BIGINT NOT NULL DEFAULT 0, KeyName VARCHAR(20), Name VARCHAR(128), Parameter VARCHAR(128), MenuLevelType INT NOT NULL DEFAULT 0, VisualType INT NOT NULL DEFAULT 0, Image VARCHAR(256), SortNumber INT NOT NULL DEFAULT 0, DllName VARCHAR(256), ClassName VARCHAR(256), MethodName VARCHAR(256), LastOperateTime DATETIME DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE TRIGGER IF NOT EXISTS RibbonMenuDefaultConfig_LastOperateTime AFTER UPDATE ON RibbonMenuDefaultConfig WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE RibbonMenuDefaultConfig SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS DefServerMethod (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR(256), Description VARCHAR(256), LastOperateTime DATETIME DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE INDEX IF NOT EXISTS IX_DefServerMethod_Name ON DefServerMethod (Name);
CREATE TRIGGER IF NOT EXISTS DefServerMethod_LastOperateTime AFTER UPDATE ON DefServerMethod WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE DefServerMethod SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS DefDataTypeInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR(128), Value VARCHAR(128), LastOperateTime DATETIME DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE TRIGGER IF NOT EXISTS DefDataTypeInfo_LastOperateTime AFTER UPDATE ON DefDataTypeInfo WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE DefDataTypeInfo SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS DefDataTypeField (ID INTEGER PRIMARY KEY AUTOINCREMENT, DefDataTypeID BIGINT NOT NULL DEFAULT 0, Name VARCHAR(128), Value VARCHAR(128), DisplayOrder INT NOT NULL DEFAULT 0, LastOperateTime DATETIME DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE INDEX IF NOT EXISTS IX_DefDataTypeField_Type ON DefDataTypeField (DefDataTypeID);
CREATE TRIGGER IF NOT EXISTS DefDataTypeField_LastOperateTime AFTER UPDATE ON DefDataTypeField WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE DefDataTypeField SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS AdaptorInterfaceURL (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR(128), ServerAddr VARCHAR(256), URL VARCHAR(256), LastOperateTime DATETIME DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0);
CREATE TRIGGER IF NOT EXISTS AdaptorInterfaceURL_LastOperateTime AFTER UPDATE ON AdaptorInterfaceURL WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE AdaptorInterfaceURL SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS RegionInfo (ID VARCHAR(64) NOT NULL, ParentID VARCHAR(64), IDCard VARCHAR(64), Name VARCHAR(64), PinYin VARCHAR(64), AreaCode VARCHAR(64), ZipCode VARCHAR(64), Level INT NOT NULL DEFAULT 0, IsValid INT NOT NULL DEFAULT 0, LastOperateTime DATETIME DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0, PRIMARY KEY (ID));
CREATE INDEX IF NOT EXISTS IX_RegionInfo_Parent ON RegionInfo (ParentID);
CREATE TRIGGER IF NOT EXISTS RegionInfo_LastOperateTime AFTER UPDATE ON RegionInfo WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE RegionInfo SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS ExpressArrive (ID INTEGER PRIMARY KEY AUTOINCREMENT, ExpressID BIGINT NOT NULL DEFAULT 0, RegionID BIGINT NOT NULL DEFAULT 0, Status INT NOT NULL DEFAULT 0, LastOperateTime DATETIME DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0, UNIQUE (ExpressID, RegionID));
CREATE INDEX IF NOT EXISTS IX_ExpressArrive_Region ON ExpressArrive (RegionID);
CREATE TRIGGER IF NOT EXISTS ExpressArrive_LastOperateTime AFTER UPDATE ON ExpressArrive WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE ExpressArrive SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
CREATE TABLE IF NOT EXISTS ExpressRange (ID INTEGER PRIMARY KEY AUTOINCREMENT, ExpressID BIGINT NOT NULL DEFAULT 0, RegionID BIGINT NOT NULL DEFAULT 0, CanArriveDesc TEXT, CanNotArriveDesc TEXT, LastOperateTime DATETIME DEFAULT (datetime('now','localtime')), IsDelete INT NOT NULL DEFAULT 0, UNIQUE (ExpressID, RegionID));
CREATE INDEX IF NOT EXISTS IX_ExpressRange_Region ON ExpressRange (RegionID);
CREATE TRIGGER IF NOT EXISTS ExpressRange_LastOperateTime AFTER UPDATE ON ExpressRange WHEN NEW.LastOperateTime IS OLD.LastOperateTime BEGIN UPDATE ExpressRange SET LastOperateTime = datetime('now','localtime') WHERE rowid = NEW.rowid; END;
INSERT OR IGNORE INTO ErrorInfo (ID, ErrorType, ErrorKey, ErrorValue) VALUES
 (2001, 2002, 'SignError', '百世汇通账号或密钥错误'),
 (2002, 2002, 'PartnerUnknown', '百世汇通账号不存在'),
 (2003, 2002, 'ServiceUnknown', '百世汇通接口不支持该服务'),
 (2004, 2002, 'BizDataError', '百世汇通请求数据格式错误'),
 (2005, 2002, 'BadReply', '百世汇通返回数据无法识别'),
 (2006, 2002, 'ConnectFailure', '连接百世汇通服务器失败'),
 (2007, 2002, 'Timeout', '连接百世汇通服务器超时');
INSERT OR IGNORE INTO ExpressCodeGenerateType (ID, ExpressCompanyID, GenerateType, Caption) VALUES
  (1, 0, 'ORDER', '递增'), (2, 0, 'INVERTED_ORDER', '递减');
INSERT OR IGNORE INTO DefDataTypeInfo (ID, Name, Value) VALUES (101, 'TaoBaoTradeStatus', '淘宝交易状态'), (102, 'TaoBaoRefundStatus', '淘宝退款状态');
INSERT OR IGNORE INTO DefDataTypeField (ID, DefDataTypeID, Name, Value, DisplayOrder) VALUES
 (1001, 101, 'WAIT_BUYER_PAY', '0', 1), (1002, 101, 'TRADE_NO_CREATE_PAY', '0', 2), (1003, 101, 'PAY_PENDING', '0', 3),
 (1004, 101, 'TRADE_CLOSED_BY_TAOBAO', '2', 4), (1005, 101, 'WAIT_SELLER_SEND_GOODS', '3', 5), (1006, 101, 'TRADE_CLOSED', '4', 6),
 (1007, 101, 'SELLER_CONSIGNED_PART', '5', 7), (1008, 101, 'WAIT_BUYER_CONFIRM_GOODS', '6', 8), (1009, 101, 'TRADE_BUYER_SIGNED', '6', 9),
 (1010, 101, 'TRADE_FINISHED', '10', 10),
 (1021, 102, 'NO_REFUND', '0', 1), (1022, 102, 'WAIT_SELLER_AGREE', '1', 2), (1023, 102, 'WAIT_BUYER_RETURN_GOODS', '3', 3),
 (1024, 102, 'WAIT_SELLER_CONFIRM_GOODS', '4', 4), (1025, 102, 'SELLER_REFUSE_BUYER', '5', 5), (1026, 102, 'CLOSED', '6', 6),
 (1027, 102, 'SUCCESS', '7', 7);
INSERT OR IGNORE INTO DefDataTypeInfo (ID, Name, Value) VALUES
 (201, 'TradeStatus', '交易状态'), (202, 'DeliverStatus', '发货状态'), (203, 'ExpressType', '快递类别'), (204, 'AuditStatus', '审核状态'), (205, 'DeciliterStatus', '拆分合并状态'),
 (206, 'ItemRefundStatus', '退款子订单的状态'), (207, 'StockStatus', '入库状态'), (208, 'ExpressArrivalStatus', '快递到货状态'), (209, 'ExamineStatus', '审查状态'), (210, 'OrderType', '交易类型');
INSERT OR IGNORE INTO DefDataTypeField (ID, DefDataTypeID, Name, Value, DisplayOrder) VALUES
 (2101, 201, '0', '未付款', 1), (2102, 201, '1', '交易被电商关闭', 2), (2103, 201, '2', '未付款前交易关闭', 3), (2104, 201, '3', '已付款待发货', 4), (2105, 201, '4', '已付款全部退款交易关闭', 5),
 (2106, 201, '5', '已部分发货', 6), (2107, 201, '6', '已发货待确认', 7), (2108, 201, '10', '交易成功', 8),
 (2111, 202, '0', '未发货', 1), (2112, 202, '1', '已标记发货', 2), (2113, 202, '2', '发货成功', 3), (2114, 202, '3', '发货失败', 4),
 (2121, 203, '0', '未分配', 1), (2122, 203, '1', '普通快递单', 2), (2123, 203, '2', '普通热敏', 3), (2124, 203, '3', '菜鸟热敏', 4), (2125, 203, '4', '圆通B模式', 5),
 (2131, 204, '0', '未审核', 1), (2132, 204, '1', '审核通过', 2), (2133, 204, '2', '挂起', 3),
 (2141, 205, '0', '无', 1), (2142, 205, '1', '已合单', 2), (2143, 205, '2', '已分单', 3), (2144, 205, '3', '拆分子订单', 4), (2145, 205, '4', '合并订单', 5),
 (2151, 206, '0', '无', 1), (2152, 206, '1', '买家已经申请退款等待卖家同意', 2), (2153, 206, '2', '卖家已经同意退款无需退货', 3), (2154, 206, '3', '卖家已经同意退款等待买家退货', 4), (2155, 206, '4', '买家已经退货等待卖家确认收货', 5),
 (2156, 206, '5', '卖家拒绝退款', 6), (2157, 206, '6', '退款关闭', 7), (2158, 206, '7', '退款成功', 8),
 (2161, 207, '0', '未入库', 1), (2162, 207, '1', '已入库', 2),
 (2171, 208, '0', '不可达', 1), (2172, 208, '1', '可达', 2), (2173, 208, '2', '不确定', 3), (2174, 208, '3', '未配置', 4), (2175, 208, '4', '空', 5),
 (2181, 209, '0', '未处理', 1), (2182, 209, '1', '已处理', 2),
 (2201, 210, 'fixed', '一口价', 1), (2202, 210, 'auction', '拍卖', 2), (2203, 210, 'guarantee_trade', '一口价、拍卖', 3), (2204, 210, 'auto_delivery', '自动发货', 4), (2205, 210, 'independent_simple_trade', '旺店入门版交易', 5),
 (2206, 210, 'independent_shop_trade', '旺店标准版交易', 6), (2207, 210, 'ec', '直冲', 7), (2208, 210, 'cod', '货到付款', 8), (2209, 210, 'fenxiao', '分销', 9), (2210, 210, 'game_equipment', '游戏装备', 10),
 (2211, 210, 'shopex_trade', 'ShopEX交易', 11), (2212, 210, 'netcn_trade', '万网交易', 12), (2213, 210, 'external_trade', '统一外部交易', 13), (2214, 210, 'instant_trade', '即时到账', 14), (2215, 210, 'hotel_trade', '酒店交易', 15),
 (2216, 210, 'super_market_trade', '商超交易', 16), (2217, 210, 'flight_trade', '机票交易', 17), (2218, 210, 'eticket_ultimate_trade', '电子凭证全款购买', 18), (2219, 210, 'measure_make_trade', '自助下料机选裁交易', 19), (2220, 210, 'taohua', '淘花', 20),
 (2221, 210, 'waimai', '淘点点', 21), (2222, 210, 'nopaid', '无付款订单', 22);
INSERT OR IGNORE INTO AdaptorInterfaceURL (ID, Name, ServerAddr, URL) VALUES
 (101, 'interactionHandlerGetInteractionGroup', 'http://127.0.0.1:18080', '/gateway'),
 (102, 'getTradeList', 'http://127.0.0.1:18080', '/gateway'),
 (103, 'interactionHandlerGetTradeFullInfo', 'http://127.0.0.1:18080', '/gateway'),
 (104, 'interactionHandlerSendAllOrder', 'http://127.0.0.1:18080', '/gateway'),
 (105, 'interactionHandlerTradeMemoUpdate', 'http://127.0.0.1:18080', '/gateway'),
 (106, 'interactionHandlerTradeShippingaddressUpdate', 'http://127.0.0.1:18080', '/gateway'),
 (107, 'interactionHandlerItemsSyc', 'http://127.0.0.1:18080', '/gateway'),
 (108, 'interactionHandlerWayBillIGet', 'http://127.0.0.1:18080', '/gateway'),
 (109, 'interactionHandlerWayBillICancel', 'http://127.0.0.1:18080', '/gateway'),
 (110, 'TaoBaoElectronicBill', 'http://127.0.0.1:18080', '/gateway'),
 (111, 'interactionHandlerRegioninfoIncreGet', 'http://127.0.0.1:18080', '/gateway'),
 (112, 'interactionHandlerExpressIncreGet', 'http://127.0.0.1:18080', '/gateway'),
 (113, 'interactionHandlerRegioninfoReachableIncreGet', 'http://127.0.0.1:18080', '/gateway'),
 (114, 'getSellerAddr', 'http://127.0.0.1:18080', '/gateway'),
 (115, 'interactionHandlerGetShopInfoByCode', 'http://127.0.0.1:18080', '/gateway'),
 (116, 'interactionHandlerUpLoadAuthorizeInfo', 'http://127.0.0.1:18080', '/gateway');
INSERT OR IGNORE INTO AdaptorInterfaceURL (ID, Name, ServerAddr, URL) VALUES
 (131, 'interactionHandlerYtoBMode', 'http://127.0.0.1:18080', '/yto/bmode'),
 (132, 'interactionHandlerDesCenterGet', 'http://127.0.0.1:18080', '/yto/open'),
 (133, 'interactionHandlerHtkyBillCode', 'http://127.0.0.1:18080', '/htky'),
 (134, 'interactionHandlerGetMailno', 'http://127.0.0.1:18080', '/gateway'),
 (135, 'interactionHandlerMailnoConfirm', 'http://127.0.0.1:18080', '/gateway'),
 (136, 'interactionHandlerLogisticWaybillTrace', 'http://127.0.0.1:18080', '/gateway');
