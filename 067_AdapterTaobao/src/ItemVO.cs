/*
 * Maps the JSON of a Taobao item, and the records nested inside it, onto plain classes through
 * DataContract serialization. Each DataMember name gives the JSON key that fills the field, so a
 * renamed C# field still reads the same key, and members without the attribute are ignored. ItemVO
 * is the root. Images, property images, SKUs and videos sit inside small wrapper classes, because
 * the JSON nests each list one level deeper under a singular key. Absent keys leave members at
 * their defaults: null for strings and objects, 0 for numbers and false for flags.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Adapter.Taobao
{
    /// <summary>
    /// Apart from reserve, every member here is long, so a missing key and an explicit zero both
    /// read as 0.
    /// </summary>
    [DataContract]
    public class ItemPaimaiInfoVO
    {
        [DataMember(Name = "deposit")]
        public long deposit;

         [DataMember(Name = "interval")]
        public long interval;

         [DataMember(Name = "mode")]
        public long mode;

         /// <summary>
         /// The value is kept as raw text and never converted, so any caller that needs a number
         /// must parse it.
         /// </summary>
         [DataMember(Name = "reserve")]
        public string reserve;

         [DataMember(Name = "valid_hour")]
        public long validHour;

         [DataMember(Name = "valid_minute")]
        public long validMinute;
    }

    /// <summary>
    /// Every member is a string, including the date-like ones, and none of them is parsed or
    /// checked, so a malformed date passes through unchanged.
    /// </summary>
    [DataContract]
    public class ItemFoodSecurityVO
    {
        [DataMember(Name = "contact")]
        public string contact;

        [DataMember(Name = "design_code")]
        public string designCode;

        [DataMember(Name = "factory")]
        public string factory;

        [DataMember(Name = "factory_site")]
        public string factorySite;

        [DataMember(Name = "food_additive")]
        public string foodAdditive;

        [DataMember(Name = "health_product_no")]
        public string healthProductNo;

        [DataMember(Name = "mix")]
        public string mix;

        [DataMember(Name = "period")]
        public string period;

        [DataMember(Name = "plan_storage")]
        public string planStorage;

        [DataMember(Name = "prd_license_no")]
    public string prdLicenseNo;

        /// <summary>
        /// The start and end dates are separate strings, and nothing here checks that start comes
        /// before end. Ordering them needs parsing first, because comparing the text only works for
        /// uniform formats.
        /// </summary>
        [DataMember(Name = "product_date_end")]
        public string productDateEnd;

        [DataMember(Name = "product_date_start")]
        public string productDateStart;

        [DataMember(Name = "stock_date_end")]
        public string stockDateEnd;

        [DataMember(Name = "stock_date_start")]
        public string stockDateStart;

        [DataMember(Name = "supplier")]
        public string supplier;
    }
    /// <summary>
    /// Each element reaches ItemVO through the ItemVideos wrapper. Its own numIid sits beside
    /// ItemVO.numIid, and nothing here checks that the two agree.
    /// </summary>
    [DataContract]
    public class ItemVideoVO
    {
        /// <summary>
        /// Timestamps stay as text, like every time field in these contracts, so any date
        /// arithmetic needs explicit parsing.
        /// </summary>
        [DataMember(Name = "created")] 
        public string created;

        [DataMember(Name = "id")]
        public long id;

        [DataMember(Name = "iid")]
        public string iid;

        [DataMember(Name = "modified")]
        public string modified;

        [DataMember(Name = "num_iid")]
        public long numIid;

        [DataMember(Name = "url")]
        public string url;

        [DataMember(Name = "video_id")]
        public long videoId;
    }

    /// <summary>
    /// Mixes numeric ratios with text fields, so only the two ratio members default to 0 when
    /// absent and the rest default to null.
    /// </summary>
    [DataContract]
    public class ItemLocalityLifeVO
    {
        [DataMember(Name = "choose_logis")]
        public string chooseLogis;

        [DataMember(Name = "eticket")]
        public string eticket;

        [DataMember(Name = "expirydate")]
        public string expirydate;

        [DataMember(Name = "merchant")]
        public string merchant;

        [DataMember(Name = "network_id")]
        public string networkId;

        /// <summary>
        /// A long, so a fractional value cannot be held here. A missing key reads as 0, the same as
        /// an explicit zero ratio.
        /// </summary>
        [DataMember(Name = "onsale_auto_refund_ratio")]
        public long onsaleAutoRefundRatio;

        [DataMember(Name = "refund_ratio")]
        public long refundRatio;

        [DataMember(Name = "refundmafee")]
        public string refundmafee;

        [DataMember(Name = "verification")]
        public string verification;
    }

     /// <summary>
     /// One entry of the item_img list. Entries keep the order they have in the JSON, and nothing
     /// sorts them by position.
     /// </summary>
     [DataContract]
    public class ItemImgVO
    {
        [DataMember(Name = "created")]
        public string created;

         [DataMember(Name = "id")]
        public long id;

         /// <summary>
         /// The position is stored as given. Duplicate or missing positions are not detected, and
         /// an absent key reads as 0.
         /// </summary>
         [DataMember(Name = "position")]
        public long position;

         [DataMember(Name = "url")]
        public string url;
    }
     /// <summary>
     /// Has the same shape as ItemImgVO plus a properties string, which is stored unparsed.
     /// </summary>
     [DataContract]
    public class ItemPropImgVO
    {
        [DataMember(Name = "created")]
        public string created;

         [DataMember(Name = "id")]
        public long id;

         [DataMember(Name = "position")]
        public long position;

         [DataMember(Name = "properties")]
        public string properties;

         [DataMember(Name = "url")]
        public string url;
    }
    /// <summary>
    /// 宝贝描述模块对应的信息
    /// </summary>
    [DataContract]
    public class ItemDescModuleInfoVO
    {
        /// <summary>
        /// 宝贝描述模块唯一标识的数组，通过taobao.item.deschandle.tools.export或taobao.shopcategory.desctools.get接口获得。
        /// </summary>
        [DataMember(Name = "anchor_module_ids")]
        public string anchorModuleIds;

        /// <summary>
        /// An absent key reads as 0.
        /// </summary>
        [DataMember(Name = "type")]
        public long type;

        
    }

    /// <summary>
    /// Root contract for one item. Scalar keys map straight onto fields, and lists arrive through
    /// the nested wrapper classes, so callers must null-check both the wrapper and its list.
    /// </summary>
    [DataContract]
    public class ItemVO
    {

        /// <summary>
        /// The gateway's error text and id for an item it could not fetch; such items are skipped.
        /// </summary>
        [DataMember(Name = "errR")]
        public string errR;
        /// <summary>
        /// Unlike the other keys, this one is read from the camel-case key sId.
        /// </summary>
        [DataMember(Name = "sId")]
        public string sId;
        /// <summary>
        /// 售后服务ID，ID与售后服务模板一一对应。
        /// 目前获取卖家所有模板的接口正在开发中，如急需使用该功能，请联系技术支持获取已创建的模板ID。
        /// </summary>
        [DataMember(Name = "after_sale_id")]
        public long afterSaleId;

        /// <summary>
        /// 商品上下架状态。下架(instock)、上架(onsale)。对应商品列表里的上架、下架Tab。approve_status与num字段对应数如下：
        ///1、当approve_status=”onsale”时，num字段的值表示在架数。"在架数"+"库存数"="出售中"
        ///2、当approve_status=”instock”时，num字段的值表示库存数。
        ///目前在架数取值见专有名词。例：approve_status=”onsale”，num=50，在架列表所见商品数量=50。 approve_status=”instock”，num=50，库存列表所见数量=50。
        /// </summary>
        [DataMember(Name = "approve_status")]
        public string approveStatus;

        /// <summary>
        /// An absent key reads as 0.
        /// </summary>
        [DataMember(Name = "auction_point")]
        public long auctionPoint;
        /// <summary>
        /// 是否自动补全，只有1.5的虚拟市场支持，其他市场不支持此属性。如果属性值为true，商品标题title会被编辑页选取的类目id和类目属性替换。标题替换规则如下：
        ///将标题分成多个部分，按照类目属性名中的部分对齐；若该属性有对应属性值，则将对应属性值替换标题中对应部分；如不存在对应属性值则不替换。
        ///添加autoFill=true的这条属性可以修改商品的标题。但同时也会把Title变成跟默认类目一样。
        /// </summary>
        [DataMember(Name = "auto_fill")]
        public string autoFill;
        /// <summary>
        /// 表示商品属性是否支持自定义。默认值为true表示支持。
        ///当商品资料相应的类目属性支持自定义时，商品发布或编辑支持自定义属性名称或属性值。
        ///开启了自定义颜色的商品，SKU的销售属性支持图片。
        /// </summary>
        [DataMember(Name = "change_prop")]
        public string changeProp;

        /// <summary>
        /// 宝贝所在的叶子类目（末级类目）ID
        /// </summary>
        [DataMember(Name = "cid")]
        public long cid;

        /// <summary>
        /// Like postageId, this is a numeric id where 0 stands for an absent key.
        /// </summary>
        [DataMember(Name = "cod_postage_id")]
        public long codPostageId;

        /// <summary>
        /// 宝贝录入时间
        /// </summary>
        [DataMember(Name = "created")]
        public string created;
        /// <summary>
        /// 量体裁衣的模板ID，关于模板的介绍和获得方式请参考taobao.tmall.template.get
        ///只对天猫的量体裁衣二期功能开放
        /// </summary>
        [DataMember(Name = "custom_made_type_id")]
        public string customMadeTypeId;

        /// <summary>
        /// 宝贝下架时间
        /// </summary>
        [DataMember(Name = "delist_time")]
        public string delistTime;

        /// <summary>
        /// Null when the JSON has no delivery_time object, so check for null before dereferencing.
        /// </summary>
        [DataMember(Name = "delivery_time")]
        public ItemDeliveryTimeVO deliveryTime;


        /// <summary>
        /// 宝贝描述
        /// </summary>
        [DataMember(Name = "desc")]
        public string desc;

        /// <summary>
        /// Null when desc_module_info is absent, while descModules below is a separate string that
        /// is not linked to it.
        /// </summary>
        [DataMember(Name = "desc_module_info")]
        public ItemDescModuleInfoVO descModuleInfo;
        /// <summary>
        /// 宝贝描述模块Json结构
        /// </summary>
        [DataMember(Name = "desc_modules")]
        public string descModules;

        /// <summary>
        /// 宝贝详情链接
        /// </summary>
        [DataMember(Name="detail_url")]
        public string detailUrl;

        /// <summary>
        /// Fees stay as decimal text, such as "5.07", so no binary floating-point rounding happens
        /// here. Convert with decimal parsing if arithmetic is needed.
        /// </summary>
        [DataMember(Name = "ems_fee")]
        public string emsFee;

        [DataMember(Name = "express_fee")]
        public string expressFee;

        /// <summary>
        /// 商品扩展属性
        /// </summary>
        [DataMember(Name = "features")]
        public string features;

        /// <summary>
        /// Null for items that carry no food_security object.
        /// </summary>
        [DataMember(Name = "food_security")]
        public ItemFoodSecurityVO foodSecurity;

        /// <summary>
        /// 谁承担运费，物流1.5的虚拟市场特有字段。free_freightage表示卖家包邮，因为邮费承担方式在1.5是按照宝贝设置的。
        /// </summary>
        [DataMember(Name = "freight_payer")]
        public string freightPayer;

        /// <summary>
        /// 保税区发货时的国家地区
        /// </summary>
        [DataMember(Name = "global_stock_country")]
        public string globalStockCountry;

        /// <summary>
        /// 跨境商品类型，参考“跨境宝贝全球商品分类及每个类型的限额”
        /// </summary>
        [DataMember(Name = "global_stock_type")]
        public string globalStockType;

        /// <summary>
        /// A missing flag reads as false, so false does not tell an explicit "no" from an absent
        /// key. The same holds for every bool member here.
        /// </summary>
        [DataMember(Name = "has_discount")]
        public bool hasDiscount;

        [DataMember(Name = "has_invoice")]
        public bool hasInvoice;

        [DataMember(Name = "has_showcase")]
        public bool hasShowcase;

        [DataMember(Name = "has_warranty")]
        public bool hasWarranty;
        /// <summary>
        /// 国际EAN条形码
        /// </summary>
        [DataMember(Name = "barcode")]
        public string barcode;

        /// <summary>
        /// Kept as text and never parsed.
        /// </summary>
        [DataMember(Name = "increment")]
        public string increment;

        /// <summary>
        /// 店铺自定义地区模板的ID
        /// </summary>
        [DataMember(Name = "inner_shop_auction_template_id")]
        public long innerShopAuctionTemplateId;

        /// <summary>
        /// Pairs with inputStr below, and the two are stored independently without any check that
        /// they match.
        /// </summary>
        [DataMember(Name = "input_pids")]
        public string inputPids;

        /// <summary>
        /// 属性值为自定义录入别名属性的值
        /// </summary>
        [DataMember(Name = "input_str")]
        public string inputStr;

        /// <summary>
        /// 是否提供3D材质
        /// </summary>
        [DataMember(Name = "is_3D")]
        public bool is3D;

        /// <summary>
        /// As with the other flags, an absent key reads as false.
        /// </summary>
        [DataMember(Name = "is_ex")]
        public bool isEx;

        /// <summary>
        /// 商品类型  1 分销转销售 0普通商品
        /// </summary>
        [DataMember(Name = "is_fenxiao")]
        public long isFenxiao;

        /// <summary>
        /// 是否闪电发货
        /// </summary>
        [DataMember(Name = "is_lightning_consignment")]
        public bool isLightningConsignment;
        /// <summary>
        /// 全款预售
        /// </summary>
        [DataMember(Name = "is_prepay")]
        public bool isPrepay;

        /// <summary>
        /// An absent key reads as false.
        /// </summary>
        [DataMember(Name = "is_taobao")]
        public bool isTaobao;

        /// <summary>
        /// 是否加入定时上下架
        /// </summary>
        [DataMember(Name = "is_timing")]
        public bool isTiming;

        /// <summary>
        /// 该宝贝是否为虚拟宝贝
        /// </summary>
        [DataMember(Name = "is_virtual")]
        public bool isVirtual;

        /// <summary>
        /// 是否新品
        /// </summary>
        [DataMember(Name = "is_xinpin")]
        public bool isXinpin;


        /// <summary>
        /// Matches the shape {"item_imgs":{"item_img":[...]}}, so the images are read as
        /// itemImgs.itemImgList. Either level can be null.
        /// </summary>
        [DataMember(Name = "item_imgs")]
        public ItemImgs itemImgs;

        /// <summary>
        /// A wrapper that exists only to absorb the extra JSON nesting level and holds nothing but
        /// the list.
        /// </summary>
        [DataContract]
        public class ItemImgs
        {
            /// <summary>
            /// Null when the inner key is missing and empty when the JSON array is empty, so
            /// callers must handle both.
            /// </summary>
            [DataMember(Name = "item_img")]
            public List<ItemImgVO> itemImgList;
        }

        /// <summary>
        /// 宝贝尺寸
        /// </summary>
        [DataMember(Name = "item_size")]
        public string itemSize;

        /// <summary>
        /// 宝贝重量
        /// </summary>
        [DataMember(Name = "item_weight")]
        public string itemWeight;

        /// <summary>
        /// 宝贝上架时间
        /// 格式：yyyy-MM-dd HH:mm:ss
        /// </summary>
        [DataMember(Name = "list_time")]
        public string listTime;

        /// <summary>
        /// Null for items without a locality_life object.
        /// </summary>
        [DataMember(Name = "locality_life")]
        public ItemLocalityLifeVO localityLife;

        /// <summary>
        /// Null when location is absent.
        /// </summary>
        [DataMember(Name = "location")]
        public ItemLocationVO location;

        /// <summary>
        /// 宝贝修改时间
        /// </summary>
        [DataMember(Name = "modified")]
        public string modified;

        /// <summary>
        /// 卖家昵称
        /// </summary>
        [DataMember(Name = "nick")]
        public string nick;

        /// <summary>
        /// 商品数量
        /// </summary>
        [DataMember(Name = "num")]
        public long num;

        /// <summary>
        /// 商品数字ID
        /// </summary>
        [DataMember(Name = "num_iid")]
        public long numIid;

        /// <summary>
        /// An absent key reads as false.
        /// </summary>
        [DataMember(Name = "one_station")]
        public bool oneStation;

        /// <summary>
        /// 商家编码
        /// </summary>
        [DataMember(Name = "outer_id")]
        public string outerId;

        /// <summary>
        /// 店铺自定义模板的ID，建议使用taobao.shopcats.list.get 获取店铺自定义类目，从店铺自定义类目中获取店铺自定义模板ID
        /// </summary>
        [DataMember(Name = "outer_shop_auction_template_id")]
        public long outerShopAuctionTemplateId;

        /// <summary>
        /// Null unless the JSON carries a paimai_info object.
        /// </summary>
        [DataMember(Name = "paimai_info")]
        public ItemPaimaiInfoVO paimaiInfo;

        /// <summary>
        /// 宝贝主图
        /// </summary>
        [DataMember(Name = "pic_url")]
        public string picUrl;

        /// <summary>
        /// Held as text like emsFee and expressFee, with the same decimal-parsing caveat.
        /// </summary>
        [DataMember(Name = "post_fee")]
        public string postFee;

        /// <summary>
        /// An absent key reads as 0.
        /// </summary>
        [DataMember(Name = "postage_id")]
        public long postageId;

        /// <summary>
        /// Has no DataMember, so the serializer skips this field and fills it only through the
        /// propImgs property. Marking both would register the prop_imgs key twice.
        /// </summary>
        private ItemProps propImgsValue;

        /// <summary>
        /// The attribute sits on the property rather than a field. The serializer calls the setter
        /// while reading, and the plain get/set pair does no validation or copying.
        /// </summary>
        [DataMember(Name = "prop_imgs")]
        public ItemProps propImgs
        {
            get { return propImgsValue; }
            set { propImgsValue = value; }
        }

        /// <summary>
        /// A wrapper for the prop_img list, used the same way as ItemImgs.
        /// </summary>
        [DataContract]
        public class ItemProps
        {
            /// <summary>
            /// This list shares its name with the outer property, so the full path from an item is
            /// item.propImgs.propImgs. Either level may be null.
            /// </summary>
            [DataMember(Name = "prop_img")]
            public List<ItemPropImgVO> propImgs;
        }

        /// <summary>
        /// 商品一口价，格式：5.07，单位：元；精确到2位小数；单笔交易金额限制200万元，取值范围:0.01-200000010；
        /// 如：商品由c2c升级为b2c商品，发布编辑商品时不再需要传入price价格参数，price取值为商品的最低sku价格；
        /// sku不存在时，price取值为卖家设置的商品价格。编辑时如果要修改价格，也直接填写price参数（由于新旧sku映射关系的不确定性，请尽量不要用num_iid+sku_id+price这种方式修改价格）
        /// </summary>
        [DataMember(Name = "price")]
        public string price;

        /// <summary>
        /// 产品Id
        /// </summary>
        [DataMember(Name = "product_id")]
        public long productId;


        /// <summary>
        /// 参数中设置了ups为ems，商品物流体积items：体积，单位（米），如：0.100000，精确到小数点后6位
        /// 宽度：items：width，单位（米），如：0.200000，精确到小数点后6位
        /// 长度：items：length，单位（米），如：1.000000，精确到小数点后6位
        ///高度：items：height，单位（米），如：0.300000，精确到小数点后6位，请参看：跨境易
        /// </summary>
        [DataMember(Name = "promoted_service")]
        public string promotedService;

        /// <summary>
        /// 属性别名，例如：机身颜色:棕白相伴:;出厂日期:2010年12月前:;屏幕尺寸：16英寸以下:16英寸
        /// </summary>
        [DataMember(Name = "property_alias")]
        public string propertyAlias;

        /// <summary>
        /// 宝贝属性里带有属性值的属性列表。ID:VID:NAME:VALUE的组合，例如1627207:28329:品牌:苹果（Apple）;
        /// 属性文档可参考http://dev.Taobao.com/category/cat_attr_noneed.php
        /// 服装、内衣、靴子、女士风衣/皮毛等特殊类目需要同时传入颜色尺码属性和销售属性，详细规则请查看：如何指定SKU颜色尺码：
        /// http://doc.Taobao.com/display/Tc/SKU_attributes
        /// 注意：属性列表带后缀XXXX或O的属性ID为自定义属性(taobao.itemprops.custom.get接口获取)， 其属性值为自定义录入属性值的别名(taobao.itemprops.custom.get接口获取vid)，
        /// 则input_pids和input_str为必填，props属性必须带上为自定义录入的别名属性，如：20021XXXX:1627207:来自色块的经典:;其中XXXX属性的别名值为来自色块的经典。
        /// </summary>
        [DataMember(Name = "props")]
        public string props;

        /// <summary>
        /// 用户输入的自定义属性名和属性值，属性名和属性值以冒号（:）相隔，不同的自定义属性以分号（;）相隔，例如：
        ///autosession_1:customColor;autosession_2:customSize
        /// </summary>
        [DataMember(Name = "props_name")]
        public string propsName;
        /// <summary>
        /// 返回宝贝信用等级
        /// </summary>
        [DataMember(Name = "score")]
        public long score;
        /// <summary>
        /// 是否秒杀商品
        /// </summary>
        [DataMember(Name = "second_kill")]
        public string secondKill;


        /// <summary>
        /// Plain text that is never parsed.
        /// </summary>
        [DataMember(Name = "sell_point")]
        public string sellPoint;
        /// <summary>
        /// 7天无理由退换货承诺
        /// </summary>
        [DataMember(Name = "sell_promise")]
        public bool sellPromise;
        /// <summary>
        /// 卖家自选分类的ID
        /// 刚发布的宝贝无自选分类即返回0，修改一次宝贝信息后则可返回真实的自选分类信息
        /// </summary>
        [DataMember(Name = "seller_cids")]
        public string sellerCids;

        /// <summary>
        /// Accessed as item.skus.skus, and null at either level when the JSON omits it.
        /// </summary>
        [DataMember(Name = "skus")]
        public ItemSkus skus;

        /// <summary>
        /// A wrapper around the sku array, used the same way as ItemImgs and ItemProps.
        /// </summary>
        [DataContract]
        public class ItemSkus
        {
            /// <summary>
            /// Holds ItemSkuVO entries in the order they appear in the JSON.
            /// </summary>
            [DataMember(Name = "sku")]
            public List<ItemSkuVO> skus;
        }

        /// <summary>
        /// 宝贝新旧程度
        /// </summary>
        [DataMember(Name = "stuff_status")]
        public string stuffStatus;

        /// <summary>
        /// A long flag-like value that reads as 0 when absent.
        /// </summary>
        [DataMember(Name = "sub_stock")]
        public long subStock;

        /// <summary>
        /// 使用运费模板的商品，关联的运费模板ID
        /// </summary>
        [DataMember(Name = "template_id")]
        public string templateId;

        /// <summary>
        /// 商品标题
        /// </summary>
        [DataMember(Name = "title")]
        public string title;
        /// <summary>
        /// 普通商品标志
        /// </summary>
        [DataMember(Name = "type")]
        public string type;

        /// <summary>
        /// An absent key reads as 0.
        /// </summary>
        [DataMember(Name = "valid_thru")]
        public long validThru;

        /// <summary>
        /// Videos are read as videos.videos, and both levels need null checks.
        /// </summary>
        [DataMember(Name = "videos")]
        public ItemVideos videos;

        /// <summary>
        /// A wrapper for the video array, used the same way as the other list wrappers.
        /// </summary>
        [DataContract]
        public class ItemVideos
        {
            /// <summary>
            /// Elements are ItemVideoVO objects in JSON order.
            /// </summary>
            [DataMember(Name = "video")]
            public List<ItemVideoVO> videos;
        }
        /// <summary>
        /// 该宝贝是否曾经违规下架过，true代表是，false代表否
        /// </summary>
        [DataMember(Name = "violation")]
        public bool violation;

        /// <summary>
        /// 手机宝贝描述
        /// </summary>
        [DataMember(Name = "wap_desc")]
        public string wapDesc;

        /// <summary>
        /// 手机版宝贝详情URL
        /// </summary>
        [DataMember(Name = "wap_detail_url")]
        public string wapDetailUrl;

        /// <summary>
        /// A quantity stored as a long, which reads as 0 when absent.
        /// </summary>
        [DataMember(Name = "with_hold_quantity")]
        public long withHoldQuantity;

        /// <summary>
        /// 宝贝是否开启旺旺
        /// </summary>
        [DataMember(Name = "ww_status")]
        public bool wwStatus;

        /// <summary>
        /// Prints only numIid, so two items with the same numeric id look identical. For example,
        /// numIid 12345 gives "[numIid:12345]", and an item whose key was missing gives
        /// "[numIid:0]".
        /// </summary>
        public override string ToString()
        {
            return string.Format("[numIid:{0}]", numIid);
        }
    }
}
