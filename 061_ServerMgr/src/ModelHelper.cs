/*
 * Declares the shared lookup state of ModelHelper: 209 private static read-only dictionaries, each
 * mapping string keys to int values, with no logic of their own. Because they are static, each
 * table exists once for the whole process and is shared by every instance and thread that runs
 * ModelHelper code. Because they are private, only members of ModelHelper, in any of its partial
 * parts, can read or fill them. The names fall into prefix groups such as MODEL_ADAPTER_TAOBAO,
 * PRITELIO_ADPATER_EXPRESS, PRITELIO_DBMODEL and PRITELIO_SERVICE. All but the first two end in
 * _FIELD_DICT. A table can be used only after ModelHelper's static initialization has assigned it.
 */
using System.Collections.Generic;

namespace ServerMgr
{
    public partial class ModelHelper
    {
        /// <summary>
        /// A static readonly field can be assigned only by a field initializer or a static
        /// constructor of ModelHelper. This line has no initializer, so the field reads as null
        /// until that static code assigns it, and any code that reads it earlier during static
        /// initialization gets null.
        /// </summary>
        private static readonly Dictionary<string, int> MODEL_NAME_DICT;
        /// <summary>
        /// Differs from the line above only by the LIST_ prefix, and the two are declared as
        /// separate fields, so a key found in one says nothing about the other. Neither of these
        /// two names carries the _FIELD_DICT suffix that every later declaration shares.
        /// </summary>
        private static readonly Dictionary<string, int> LIST_MODEL_NAME_DICT;
        /// <summary>
        /// Readonly fixes only which Dictionary instance the field points to. Entries can still be
        /// added, replaced or removed through the field at any time, so this declaration does not
        /// make the table's contents immutable.
        /// </summary>
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TABAOCONSIGNEEADDRESS_FIELD_DICT;
        /// <summary>
        /// Reading with the indexer throws KeyNotFoundException for an absent key, while
        /// TryGetValue returns false and sets its out int to 0. Since 0 can also be a stored value,
        /// callers must test the returned bool rather than the number.
        /// </summary>
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOSHIPPINGADDRESS_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOTRADEBATCHSYNCREQUEST_FIELD_DICT;
        /// <summary>
        /// Keys are unique: Add with an existing key throws ArgumentException, whereas assigning
        /// through the indexer replaces the value. For example, d["k"] = 1 followed by d["k"] = 2
        /// leaves Count at 1 and the value at 2.
        /// </summary>
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOTRADEDELIVERYREQUEST_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOTRADEDELIVERYRESPONSE_FIELD_DICT;
        /// <summary>
        /// A null key is rejected by both lookup and insertion with ArgumentNullException, so a
        /// caller holding a possibly null string must check it before using it as a key.
        /// </summary>
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOTRADEGETBYIDREQUEST_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOTRADEMEMOUPDATEREQUEST_FIELD_DICT;
        /// <summary>
        /// Key matching uses whatever comparer the dictionary was built with. With the default
        /// string comparer, matching is ordinal and case-sensitive, so "Name" and "name" are two
        /// different keys.
        /// </summary>
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOTRADEORDERINFOCOL_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOTRADESHIPPINGADDRESSUPDATEVO_FIELD_DICT;
        /// <summary>
        /// Only keys are unique, so several keys may map to the same int. Finding keys by value
        /// means scanning every entry, which takes time in proportion to Count.
        /// </summary>
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOTRADESYNCRESULT_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLADDRESS_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLAPPLYSUBSCRIPTIONINFO_FIELD_DICT;
        /// <summary>
        /// Enumerating a Dictionary gives no guaranteed order, so code that walks these entries
        /// must not assume they come back in insertion order or key order.
        /// </summary>
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLAPPLYSUBSCRIPTIONINFOUNITS_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLBRANCHACCOUNT_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLCANCEL_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLCANCELRETURN_FIELD_DICT;
        /// <summary>
        /// Changing a table while a foreach walks it makes the next step of that loop throw
        /// InvalidOperationException, so edits found during a walk must be collected and applied
        /// after the loop ends.
        /// </summary>
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLGET_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLGETRETURN_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLGETRETURNITEM_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTAPPLYPRINTCHECKINFO_FIELD_DICT;
        /// <summary>
        /// Because the field is static, all threads see one table. Dictionary supports many
        /// concurrent readers only while no thread writes, and a write racing with reads gives
        /// undefined results or exceptions.
        /// </summary>
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTAPPLYPRINTCHECKREQUESTVO_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTCHECKINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTCONSIGNEEADDRESS_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTRESULTVO_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTSHIPPINGADDRESSVO_FIELD_DICT;
        /// <summary>
        /// Static field initializers run in the order they appear within one file, but the order
        /// between different partial parts of ModelHelper is not defined. An initializer that reads
        /// another of these tables must therefore come after it in the same file, or move into the
        /// static constructor, which runs after every field initializer.
        /// </summary>
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLIPRINTVO_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLNEWGET_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLPACKAGEITEM_FIELD_DICT;
        /// <summary>
        /// If ModelHelper's static initialization throws while filling any table, the runtime wraps
        /// the error in TypeInitializationException. Every later use of ModelHelper's static
        /// members then throws again, so one bad entry makes all 209 tables unreachable.
        /// </summary>
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLSEARCH_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATE_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATECONSIGNEEADDRESS_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATEPACKAGEITEM_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATEREQUEST_FIELD_DICT;
        /// <summary>
        /// Hashing keeps the cost of a lookup roughly independent of Count. Each lookup hashes the
        /// whole key string, though, so long keys cost more per lookup than short ones.
        /// </summary>
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYBILLUPDATERETURN_FIELD_DICT;
        private static readonly Dictionary<string, int> MODEL_ADAPTER_TAOBAO_TAOBAOWAYCANCEL_FIELD_DICT;
        /// <summary>
        /// This is the only declaration with the MODEL_ADPATER prefix, and references to it must
        /// use this exact spelling, which differs from the MODEL_ADAPTER prefix of the 35 fields
        /// above it.
        /// </summary>
        private static readonly Dictionary<string, int> MODEL_ADPATER_ADAPTERCOMMONRESPONSE_FIELD_DICT;
        /// <summary>
        /// Opens the 24 PRITELIO_ADPATER_EXPRESS tables, which end at YTODESTINATIONCENTERRESPONSE.
        /// Nearly matching names, such as the REQUEST and RESPONSE pairs, are separate fields, and
        /// the type system will not catch a swap between them because every field has the same
        /// type, Dictionary&lt;string, int&gt;.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_EWAYBILLAPPLYREQUEST_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_EWAYBILLAPPLYRESPONSE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_EWAYBILLCONFORMREQUEST_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBADDRESS_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBAPPLYREQUEST_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBAPPLYRESPONSE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBCANCELREQUEST_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBCANCELRESPONSE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBCOMMODITY_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_EWAYBILLYTOMODEBODER_FIELD_DICT;
        /// <summary>
        /// Testing ContainsKey and then reading the indexer hashes the key twice. TryGetValue does
        /// both in one lookup and also removes the gap in which another thread could delete the key
        /// between the two calls.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_EXPRESSINFOINCREGET_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_EXPRESSINFORESULT_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_EXPRESSINFOTAOBAO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_LOGISTICWAYBILLTRACE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_LOGISTICWAYBILLTRACEQUERY_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_LOGISTICWAYBILLTRACERESPONSE_FIELD_DICT;
        /// <summary>
        /// Clear empties a table but keeps the same instance, so every reader of this field sees
        /// the empty table at once. The field itself cannot be pointed at a new Dictionary outside
        /// static initialization, because it is readonly.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_REGIONINFOINCREGET_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_REGIONINFOREACHABLE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_REGIONINFOREACHABLEID_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_REGIONINFOREACHABLEINCREGET_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_REGIONINFOREACHABLERESULT_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_TAOBAOREGIONSYNINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_YTODESTINATIONCENTERREQUEST_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_ADPATER_EXPRESS_YTODESTINATIONCENTERRESPONSE_FIELD_DICT;
        /// <summary>
        /// Opens the 70 PRITELIO_DBMODEL tables, which end at WAYBILLSTATUS and run in alphabetical
        /// order of name. If initializers are ever placed on these lines, their textual order here
        /// also decides which table is filled first.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_ADAPTORINTERFACEURL_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_ADDRESSINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_BOSSDBINDEX_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_BOSSINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_CLIENTSYNCTIMEMARKINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_COMMODITYINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_COMMONCONFIG_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_DBSYNINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_DEFDATATYPEDATA_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_DEFDATATYPEFIELD_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_DEFDATATYPEINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_DEFIMPORTCONFIGINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_DEFIMPORTPLATINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_DEFSERVERMETHOD_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_DEFTEMPLATEINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_DEFTEMPLATEPARAM_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_DESTINATIONCENTERINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_EMPLOYEEINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_EMPLOYEESESSION_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_EMPLOYEESTORE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_ERRORINFO_FIELD_DICT;
        /// <summary>
        /// Under the default comparer, keys match only on exact string content, so "Id" and "Id "
        /// with a trailing space land in different entries. Callers must pass keys exactly as they
        /// were stored.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_ETAOBAOWAYBILLCODE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_ETAOBAOWAYBILLTRADE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_ETAOBAOWAYBILLTRADEITEM_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_EWAYBILLACCOUNT_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_EWAYBILLBMODE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_EWAYBILLCODE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_EXPRESSACCESSACCOUNT_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_EXPRESSARRIVE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_EXPRESSCODEGENERATETYPE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_EXPRESSENABLE_FIELD_DICT;
        /// <summary>
        /// Strings cannot change after insertion, so a stored key keeps the hash it was filed under
        /// and stays findable for as long as it remains in the table.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_EXPRESSINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_EXPRESSNOSERVICE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_EXPRESSRANGE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_IMPORTCONFIGINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_IMPORTPLATINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_MALLINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_MENUDEFAULTCONFIG_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_OPERLOG_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_ORDERFULLLINKSTATUS_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_PICINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_PRINTERINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_PRINTERTEMPLATEINFO_FIELD_DICT;
        /// <summary>
        /// Remove returns false instead of throwing when the key is absent, so removing the same
        /// entry twice leaves the table unchanged on the second call.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_REGIONINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_REGIONMAPINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_REGIONZONINGINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_RIBBONMENUDEFAULTCONFIG_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_ROLEINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_SELLERINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_SKUINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_STOREADDRESS_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_STOREDEFEXPRESS_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_STOREINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_STORETYPE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_SYNCGROUPINFO_FIELD_DICT;
        /// <summary>
        /// Adding entries beyond the current capacity makes the dictionary rehash all of its
        /// entries into a larger store. Creating a table with its final entry count as capacity
        /// avoids repeated growth while a static initializer fills it.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_SYNCTIMEMARKINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_SYSFUNCTION_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_TABLEFIELDCONFIGINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_TEMPLATEINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_TEMPLATEPARAMINFO_FIELD_DICT;
        /// <summary>
        /// Private access still lets nested types declared inside ModelHelper read these tables,
        /// but derived classes and other types cannot, so any outside access has to go through
        /// members of ModelHelper.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_TRADEFULLINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_TRADEINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_TRADEITEMINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_TRADEOPERATIONINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_TRADEOPERLOG_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_UITABLECOLUMNCONFIG_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_UITABLECONFIG_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_UITABLEDEFAULCONFIGINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_USEREWAYBILLINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_DBMODEL_WAYBILLSTATUS_FIELD_DICT;
        /// <summary>
        /// Static fields are initialized no later than the first access to ModelHelper's static
        /// members, so the cost of filling all 209 tables falls on whichever call touches the type
        /// first.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_ENUMS_DEALWITHSTATUS_FIELD_DICT;
        /// <summary>
        /// Static fields keep their tables reachable for the life of the process, so entries added
        /// at run time are never released unless they are removed or the table is cleared.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_SERIALIZATIONTESTMODEL_FIELD_DICT;
        /// <summary>
        /// Opens the 73 PRITELIO_SERVICE tables, which end at USERINFOENTITY. Sub-prefixes such as
        /// ADDRESS, COMMODITY, EXPRESS, STORE and TRADE mark smaller clusters, while other names
        /// sit directly under PRITELIO_SERVICE.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_ADDRESS_STOREADDRESSDATA_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_ADDRESS_STOREADDRESSMODIFYDATA_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_BOSSIDINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_BOSSSTOREID_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_CLIENTINITDATA_FIELD_DICT;
        /// <summary>
        /// Starts the six COMMODITY tables, which end at SKUMODIFYDATA. Names such as COMMODITYDATA
        /// and COMMODITYDATAS differ by one letter, so a typo here selects another valid field
        /// rather than failing.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_COMMODITY_COMMODITYANDSKUDATAS_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_COMMODITY_COMMODITYDATA_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_COMMODITY_COMMODITYDATAS_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_COMMODITY_COMMODITYMODIFYDATA_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_COMMODITY_SKUDATA_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_COMMODITY_SKUMODIFYDATA_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_DELETETRADEITEMINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EMPLOYEEDATA_FIELD_DICT;
        /// <summary>
        /// Starts the 26 tables under PRITELIO_SERVICE_EXPRESS_, which end at WAYBILLTRACEINFO. The
        /// line after them, PRITELIO_SERVICE_EXPRESSCODERECYCLE, has no underscore after EXPRESS
        /// and so is not part of this cluster.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_DEFEXPRESSQUERYCOND_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_DEFEXPRESSQUERYRESULT_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_DEFTEMPLATESIMPLEINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_DEFTEMPLATESIMPLEINFOBATCH_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_EWAYBILLCODEDATA_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_EWAYBILLRECYCLEPARAM_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_EWAYBILLRECYCLERESULT_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_EWAYBILLRETRIEVEDATA_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_EXPRESSAPPKEY_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_EXPRESSARRIVALCHECKCOND_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_EXPRESSARRIVALCHECKRESULT_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_EXPRESSDEFTEMPLATE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_EXPRESSENABLEINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_EXPRESSRANGEDATA_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_EXPRESSREGIONDATA_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_EXPRESSTEMPLATECONFIG_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_EXPRESSTEMPLATEINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_EXPRESSTEMPLATEMANAGE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_PRINTERSIMPLEINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_RECYCLEEWAYBILLCODEPARAM_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_SYNBASEENTITY_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_TAOBAOWAYBILLDISTRIBUTE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_TEMPLATEBINDINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_TEMPLATEQUERYRESULT_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_TEMPLATESIMPLEINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESS_WAYBILLTRACEINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_EXPRESSCODERECYCLE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_ICESYNCCONTROLINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_LOGINENDPOINTINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_LOGINRESULTINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_ORDERDOWNLOADRESULT_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_REGISTERINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_ROLEDATA_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_SHIPPINGADDRESS_FIELD_DICT;
        /// <summary>
        /// The Keys and Values properties return live views of a table, not copies, so a saved Keys
        /// reference reflects entries that are added or removed later.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_STORE_ADDRSELECTRESPONSEADAPTORDATA_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_STORE_SELLERADDRQUERYADAPTORDATA_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_STORE_STOREAUTHORIZATIONREQUEST_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_STORE_STOREAUTHORIZATIONRESPONSE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_STORE_STOREDATA_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_STORE_UPDATEAUTHORIZATIONREQUEST_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_STORE_UPDATEAUTHORIZATIONRESPONSE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_SYNCRESULT_FIELD_DICT;
        /// <summary>
        /// The eight PRITELIO_SERVICE_TRADE_ tables end at TRADESYNCMARKEDDELIERYSTATUSRESULT. The
        /// names from TRADECLIENTINTERFACERESULT onward also begin with TRADE, but they sit
        /// directly under PRITELIO_SERVICE.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_TRADE_EXPRESSCODEGENERATEINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_TRADE_TRADEAUTOMERGEINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_TRADE_TRADEDELETERESULT_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_TRADE_TRADEDOWNBYINCREMENT_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_TRADE_TRADEDOWNLOADREQUEST_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_TRADE_TRADEDOWNLOADRESPONSE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_TRADE_TRADEOPERATECOMMONRESPONSE_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_TRADE_TRADESYNCMARKEDDELIERYSTATUSRESULT_FIELD_DICT;
        /// <summary>
        /// Comparing two tables with == or Equals checks whether they are the same instance, not
        /// whether they hold the same entries, so matching contents needs an entry-by-entry
        /// comparison.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_TRADECLIENTINTERFACERESULT_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_TRADEDATA_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_TRADEEDITEXPRESSINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_TRADEEXPRESSINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_TRADEHANGUPINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_TRADEMERGEINFO_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_TRADEMERGERESULT_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_TRADEOPERATIONRESULT_FIELD_DICT;
        /// <summary>
        /// Any table declared here needs its own assignment in ModelHelper's static initialization.
        /// Otherwise it stays null, and the first lookup on it throws NullReferenceException.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_TRADEQUERYCONDITION_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICE_USERINFOENTITY_FIELD_DICT;
        /// <summary>
        /// The two PRITELIO_SERVICEMODEL tables close the list. Their prefix is SERVICEMODEL rather
        /// than SERVICE_, so a text search for PRITELIO_SERVICE_ does not find them.
        /// </summary>
        private static readonly Dictionary<string, int> PRITELIO_SERVICEMODEL_TABLESYNIN_FIELD_DICT;
        private static readonly Dictionary<string, int> PRITELIO_SERVICEMODEL_TABLESYNOUT_FIELD_DICT;
    }
}
