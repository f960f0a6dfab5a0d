/*
 * Keeps an in-memory copy of the region table and answers region lookups from it, along with
 * courier region marks, destination center codes and waybill marks. IniData reads the whole table
 * once and sorts each row by Level into a country list and four dictionaries keyed by ParentID.
 * Every region query calls IniData first and then walks that parent-to-children chain, province to
 * city to area to street. Courier marks and destination codes sit in two separate caches, keyed by
 * courier ID and then region ID, and each is filled on first use. The sync methods hand off to a
 * server proxy, and nothing here reloads the region tables once they are filled.
 */
using IClient;
using IDao;
using IServer;
using PriteLio.DbModel;
using PriteLio.Service.Express;
using Service;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RegionService
{
    /// <summary>
    /// All caches are instance fields, so each instance loads and holds its own copy of the region
    /// and courier data.
    /// </summary>
    public class RegionService : IClient.IRegionService, Service.IService
    {
        #region 成员

        /// <summary>
        /// The three DAOs are looked up by name once, when the instance is built; the as cast
        /// leaves a field null if the service is missing or has another type.
        /// </summary>
        private IDao.IRegionDao iRegionDao = Service.ServiceMgr.Instance.GetDAOService("IRegionDao") as IDao.IRegionDao;
        private Service.ICommonDao iCommonDao = Service.ServiceMgr.Instance.GetDAOService("ICommonDao") as Service.ICommonDao;
        private IDao.IExpressDao iExpressDao = Service.ServiceMgr.Instance.GetDAOService("IExpressDao") as IDao.IExpressDao;

        private IDao.ITableSynDao _tblSynDao = null;
        /// <summary>
        /// The DAO is fetched on first read and kept; while the lookup yields null, it is tried
        /// again on each read.
        /// </summary>
        private IDao.ITableSynDao tblSynDao
        {
            get
            {
                if (_tblSynDao == null)
                    _tblSynDao = Service.ServiceMgr.Instance.GetDAOService("ITableSynDao") as IDao.ITableSynDao;
                return _tblSynDao;
            }
        }

        /// <summary>
        /// 国家列表
        /// </summary>
        private readonly List<PriteLio.DbModel.RegionInfo> CountryList = new List<PriteLio.DbModel.RegionInfo>();

        /// <summary>
        /// 国家ID和省列表映射表
        /// </summary>
        private readonly Dictionary<string, List<PriteLio.DbModel.RegionInfo>> ProvinceDictionary =
            new Dictionary<string, List<PriteLio.DbModel.RegionInfo>>();

        /// <summary>
        /// 省ID和市列表映射表
        /// </summary>
        private readonly Dictionary<string, List<PriteLio.DbModel.RegionInfo>> CityDictionary =
            new Dictionary<string, List<PriteLio.DbModel.RegionInfo>>();

        /// <summary>
        /// 市ID和地区列表映射表
        /// </summary>
        private readonly Dictionary<string, List<PriteLio.DbModel.RegionInfo>> AreaDictionary =
            new Dictionary<string, List<PriteLio.DbModel.RegionInfo>>();

        /// <summary>
        /// 地区ID和街道列表映射表
        /// </summary>
        private readonly Dictionary<string, List<PriteLio.DbModel.RegionInfo>> StreetDictionary =
            new Dictionary<string, List<PriteLio.DbModel.RegionInfo>>();

        /// <summary>
        /// Courier ID, then region ID, to the mapping row; InitRegionMap fills it and GetCityMark
        /// reads it.
        /// </summary>
        private readonly Dictionary<long, Dictionary<string, RegionMapInfo>> RegionMapCahe =
            new Dictionary<long, Dictionary<string, RegionMapInfo>>();

        /// <summary>
        /// Courier ID, then region ID, to the destination center code; InitDestinationData fills it
        /// and GetDesCenterCode reads it.
        /// </summary>
        private readonly Dictionary<long, Dictionary<string, string>> DestinationCodeCache = new Dictionary<long, Dictionary<string, string>>();

        /// <summary>
        /// Only IniData takes this lock; the two courier caches load without it.
        /// </summary>
        private readonly object LockObj = new object();

        /// <summary>
        /// Volatile so the check outside the lock in IniData sees the write made inside it; the
        /// flag is set only after all five tables are filled.
        /// </summary>
        private volatile bool isRegionLoaded = false;

        #endregion

        #region IRegionService 成员

        public string GetName()
        {
            return "IRegionService";
        }

        public void IniData()
        {
            if (isRegionLoaded)
                return;

            lock (LockObj) //线程安全+双判断，保证该段代码被执行一次
            {
                // A thread that waited on the lock while another one loaded returns here instead
                // of adding every row a second time.
                if (CountryList.Count > 0)
                    return;

                // The whole table comes back in one call, and each row lands in exactly one bucket
                // chosen by its Level.
                List<RegionInfo> regionList = iRegionDao.GetAllRegionInfo();
                foreach (RegionInfo region in regionList)
                {
                    // Level 1 goes to the flat country list, and levels 2 to 5 go under their
                    // ParentID, so each dictionary maps a parent ID to its direct children; a
                    // level 3 row with ParentID "P1" ends up in CityDictionary["P1"]. Rows with
                    // any other level are dropped.
                    switch (region.Level)
                    {
                        case 1:
                            CountryList.Add(region);
                            break;
                        case 2:
                            // The first child of a parent creates its list, and later siblings are
                            // appended in the order the DAO returned them.
                            if (!ProvinceDictionary.ContainsKey(region.ParentID))
                            {
                                List<RegionInfo> provinceList = new List<RegionInfo>();
                                provinceList.Add(region);
                                ProvinceDictionary.Add(region.ParentID, provinceList);
                            }
                            else
                            {
                                ProvinceDictionary[region.ParentID].Add(region);
                            }
                            break;
                        case 3:
                            if (!CityDictionary.ContainsKey(region.ParentID))
                            {
                                List<RegionInfo> cityList = new List<RegionInfo>();
                                cityList.Add(region);
                                CityDictionary.Add(region.ParentID, cityList);
                            }
                            else
                            {
                                CityDictionary[region.ParentID].Add(region);
                            }
                            break;
                        case 4:
                            if (!AreaDictionary.ContainsKey(region.ParentID))
                            {
                                List<RegionInfo> areaList = new List<RegionInfo>();
                                areaList.Add(region);
                                AreaDictionary.Add(region.ParentID, areaList);
                            }
                            else
                            {
                                AreaDictionary[region.ParentID].Add(region);
                            }
                            break;
                        case 5:
                            if (!StreetDictionary.ContainsKey(region.ParentID))
                            {
                                List<RegionInfo> streetList = new List<RegionInfo>();
                                streetList.Add(region);
                                StreetDictionary.Add(region.ParentID, streetList);
                            }
                            else
                            {
                                StreetDictionary[region.ParentID].Add(region);
                            }
                            break;
                        default:
                            break;
                    }
                }
                // With no country loaded the table is read again on the next call, as a later
                // sync may fill it.
                isRegionLoaded = CountryList.Count > 0;
            }
        }

        public List<RegionInfo> GetAllProvince()
        {
            IniData();
            // Provinces of every country go into one new list, in dictionary order; the list is
            // new, but the RegionInfo objects in it are the cached ones.
            List<RegionInfo> list = new List<RegionInfo>();
            foreach (var item in ProvinceDictionary)
            {
                list.AddRange(item.Value.ToArray());
            }

            return list;
        }

        public List<RegionInfo> GetAllSubRegion(string parentID)
        {
            IniData();
            // The dictionaries are tried from the top level down, so a country ID returns its
            // provinces and a province ID its cities. An ID with no children returns null, and a
            // null ID makes ContainsKey throw. The list returned is the one held in the cache, not
            // a copy.
            if (ProvinceDictionary.ContainsKey(parentID))
            {
                return ProvinceDictionary[parentID];
            }
            else if (CityDictionary.ContainsKey(parentID))
            {
                return CityDictionary[parentID];
            }
            else if (AreaDictionary.ContainsKey(parentID))
            {
                return AreaDictionary[parentID];
            }
            else if (StreetDictionary.ContainsKey(parentID))
            {
                return StreetDictionary[parentID];
            }

            return null;
        }

        public RegionInfo GetRegionInfoByAdrress(string adrress)
        {
            IniData();
            // A null or blank address returns null; the text is trimmed before any match.
            if (string.IsNullOrEmpty(adrress))
                return null;
            adrress = adrress.Trim();
            RegionInfo provinceInfo = null;
            RegionInfo cityInfo = null;
            RegionInfo areaInfo = null;
            RegionInfo streetInfo = null;
 
            // Every country's provinces are candidates, because the address carries no country.
            List<RegionInfo> allProvinceList = new List<RegionInfo>();
            foreach (var item in ProvinceDictionary)
            {
                allProvinceList.AddRange(item.Value.ToArray());
            }

            List<System.Tuple<RegionInfo, int>> tempResults = new List<Tuple<RegionInfo, int>>();
            foreach (RegionInfo info in allProvinceList)
            {
                // Only the first two characters of each name are matched, so a suffix such as the
                // word for province need not appear in the address.
                string tempProvinceName = info.Name.Length > 1 ? info.Name.Substring(0, 2) : info.Name;
                // Each candidate keeps the index of its first occurrence in the address.
                int index = adrress.IndexOf(tempProvinceName);
                if (index != -1)
                {
                    tempResults.Add(new Tuple<RegionInfo, int>(info, index));
                }
            }

            if (tempResults.Count == 0)
            {
                return null;
            }

            // The province whose prefix occurs earliest wins; two provinces that share a prefix
            // tie on index, and the one earlier in the list is taken.
            int minIndex = tempResults[0].Item2;
            foreach (Tuple<RegionInfo,int> item in tempResults)
            {
                if (item.Item2 < minIndex)
                {
                    minIndex = item.Item2;
                }
            }
            provinceInfo = tempResults.Where(p => p.Item2 == minIndex).FirstOrDefault().Item1;

            if (provinceInfo == null)
                return null;

            // A province with no cities is the deepest result possible.
            if (!CityDictionary.ContainsKey(provinceInfo.ID))
                return provinceInfo;

            List<RegionInfo> cityList = CityDictionary[provinceInfo.ID];

            // The address is cut just past the matched prefix, so city names are looked for only
            // after the province. For "ABprov CDcity" with prefix "AB" at 0, what is left is "prov
            // CDcity". The cut is always two characters, even for a one-character name.
            adrress = adrress.Substring(adrress.IndexOf(provinceInfo.Name.Length > 1 ? provinceInfo.Name.Substring(0, 2) : provinceInfo.Name) + 2);

            List<System.Tuple<RegionInfo, int>> cityResults = new List<Tuple<RegionInfo, int>>();
            // Only the cities of the chosen province are tried, with the same two-character prefix
            // and the earliest-index rule.
            foreach (RegionInfo info in cityList)
            {
                string cityNameTemp = info.Name.Length > 1 ? info.Name.Substring(0, 2) : info.Name;
                int index = adrress.IndexOf(cityNameTemp);
                if (index != -1)
                {
                    cityResults.Add(new Tuple<RegionInfo, int>(info, index));
                }
            }
            // With no city found, the province is returned.
            if (cityResults.Count == 0)
            {
                return provinceInfo;
            }

            int minCityIndex = cityResults[0].Item2;
            foreach (Tuple<RegionInfo, int> item in cityResults)
            {
                if (item.Item2 < minCityIndex)
                {
                    minCityIndex = item.Item2;
                }
            }

            cityInfo = cityResults.Where(p => p.Item2 == minCityIndex).FirstOrDefault().Item1;

            if (cityInfo == null)
                return provinceInfo;

            // A city with no areas is the deepest result possible.
            if (!AreaDictionary.ContainsKey(cityInfo.ID))
                return cityInfo;

            List<RegionInfo> areaList = AreaDictionary[cityInfo.ID];

            // The address is cut again past the city prefix, so areas are looked for only after
            // it.
            adrress = adrress.Substring(adrress.IndexOf(cityInfo.Name.Length > 1 ? cityInfo.Name.Substring(0, 2) : cityInfo.Name) + 2);

            List<System.Tuple<RegionInfo, int>> areaResults = new List<Tuple<RegionInfo, int>>();
            foreach (RegionInfo info in areaList)
            {
                string areaNameTemp = info.Name.Length > 1 ? info.Name.Substring(0, 2) : info.Name;
                int index = adrress.IndexOf(areaNameTemp);
                if (index != -1)
                {
                    areaResults.Add(new Tuple<RegionInfo, int>(info, index));
                }
            }
            // No area match is not an error; the result falls back to the city.
            if (areaResults.Count != 0)
            {
                int minAreaIndex = areaResults[0].Item2;
                foreach (Tuple<RegionInfo, int> item in areaResults)
                {
                    if (item.Item2 < minAreaIndex)
                    {
                        minAreaIndex = item.Item2;
                    }
                }

                areaInfo = areaResults.Where(p => p.Item2 == minAreaIndex).FirstOrDefault().Item1;
            }

            // The result is the deepest level matched, from province down to area; streets are
            // never matched by address.
            if (areaInfo != null)
            {
                return areaInfo;
            }
            else if (cityInfo != null)
            {
                return cityInfo;
            }
            else if (provinceInfo != null)
            {
                return provinceInfo;
            }
            else
            {
                return GetRegionInfoByName(provinceInfo == null ? "" : provinceInfo.Name, cityInfo == null ? "" : cityInfo.Name, areaInfo == null ? "" : areaInfo.Name, streetInfo == null ? "" : streetInfo.Name);
            }
        }

        public RegionInfo GetRegionInfo(string regionID)
        {
            IniData();
            RegionInfo region = null;
            // Countries live only in the flat list, so they are checked first.
            region = CountryList.FirstOrDefault(x => x.ID == regionID);
            if (region != null)
            {
                return region;
            }

            // The child dictionaries show what level an ID is: an ID that has cities is a
            // province, one that has areas is a city, and one that has streets is an area. Only
            // that one level is then scanned.
            if (CityDictionary.ContainsKey(regionID))
            {
                foreach (KeyValuePair<string, List<RegionInfo>> item in ProvinceDictionary)
                {
                    foreach (RegionInfo areaInfo in item.Value)
                    {
                        if (areaInfo.ID == regionID)
                        {
                            return areaInfo;
                        }
                    }
                }
            }
            else if (AreaDictionary.ContainsKey(regionID))
            {
                // This branch finds cities; a city lands here only when it has areas of its own.
                foreach (KeyValuePair<string, List<RegionInfo>> item in CityDictionary)
                {
                    foreach (RegionInfo areaInfo in item.Value)
                    {
                        if (areaInfo.ID == regionID)
                        {
                            return areaInfo;
                        }
                    }
                }
            }
            else if (StreetDictionary.ContainsKey(regionID))
            {
                // This branch finds areas that have streets.
                foreach (KeyValuePair<string, List<RegionInfo>> item in AreaDictionary)
                {
                    foreach (RegionInfo streetInfo in item.Value)
                    {
                        if (streetInfo.ID == regionID)
                        {
                            return streetInfo;
                        }
                    }
                }
                
            }
            else
            {
                // An ID with no children is looked for only among streets, so a province, city or
                // area without children of its own returns null.
                foreach (KeyValuePair<string, List<RegionInfo>> item in StreetDictionary)
                {
                    foreach (RegionInfo streetInfo in item.Value)
                    {
                        if (streetInfo.ID == regionID)
                        {
                            return streetInfo;
                        }
                    }
                }
            }

            return null;
        }

        public RegionInfo GetRegionInfoByName(string provinceName,string cityName, string areaName, string streetName)
        {
            IniData();
            RegionInfo provinceInfo = null;
            RegionInfo cityInfo = null;
            RegionInfo areaInfo = null;
            RegionInfo streetInfo = null;

            // With no province name the result is null, even when lower names are given.
            if (!string.IsNullOrEmpty(provinceName))
            {
                foreach (string regionId in ProvinceDictionary.Keys)
                {
                    List<RegionInfo> provinceList = ProvinceDictionary[regionId];
                    // A province matches when either name contains the other, so "Guangdong"
                    // matches a stored "Guangdong Province". The first match in dictionary order
                    // wins, even across countries.
                    provinceInfo = provinceList.FirstOrDefault(t => provinceName.Contains(t.Name) || t.Name.Contains(provinceName));

                    if (provinceInfo != null)
                    {
                        break;
                    }    
                }

                // The walk stops at the deepest level it can reach: no province match gives null,
                // and a missing city name or a province without cities gives the province.
                if (provinceInfo == null || string.IsNullOrEmpty(cityName) || !CityDictionary.ContainsKey(provinceInfo.ID))
                {
                    return provinceInfo;
                }

                List<RegionInfo> cityList = CityDictionary[provinceInfo.ID];
                // Cities are tried only within the matched province, with the same two-way
                // containment.
                cityInfo = cityList.FirstOrDefault(t => cityName.Contains(t.Name) || t.Name.Contains(cityName));

                // An unmatched city falls back to the province; a matched city with no area name,
                // or with no areas, is returned itself.
                if (cityInfo == null || string.IsNullOrEmpty(areaName) || !AreaDictionary.ContainsKey(cityInfo.ID))
                {
                    if (cityInfo == null)
                    {
                        return provinceInfo;
                    }
                    return cityInfo;
                }

                List<RegionInfo> areaList = AreaDictionary[cityInfo.ID];
                areaInfo = areaList.FirstOrDefault(t => areaName.Contains(t.Name) || t.Name.Contains(areaName));

                // An unmatched area falls back to the city; a matched area with no street name, or
                // with no streets, is returned itself.
                if (areaInfo == null || string.IsNullOrEmpty(streetName) || !StreetDictionary.ContainsKey(areaInfo.ID))
                {
                    if (areaInfo == null)
                    {
                        return cityInfo;
                    }
                    return areaInfo;
                }

                List<RegionInfo> streetList = StreetDictionary[areaInfo.ID];
                // Streets match one way only: the given street name must contain the stored name.
                streetInfo = streetList.FirstOrDefault(t => streetName.Contains(t.Name));

                if (streetInfo == null)
                {
                    return areaInfo;
                }

                return streetInfo;
            }

            return null;
        }

        public RegionMapInfo GetCityMark(long expressCompanyID, string regionID)
        {
            // Loads the courier mapping cache on first use; the result is null when the courier,
            // the region or a non-empty regionID is missing.
            InitRegionMap();
            if (RegionMapCahe.ContainsKey(expressCompanyID))
            {
                // The empty check comes before ContainsKey, so a null regionID returns null
                // instead of throwing.
                if (!string.IsNullOrEmpty(regionID) && RegionMapCahe[expressCompanyID].ContainsKey(regionID))
                {
                    return RegionMapCahe[expressCompanyID][regionID];
                }
            }

            return null;
        }

        public string GetYTBCityMark(long tradeID)
        {
            string cityMark = string.Empty;
            SQLCondEQ condWbID = new SQLCondEQ("TradeID", tradeID);
            // Reads only the BigPen column of the row whose TradeID matches; no row, or a null
            // BigPen, gives an empty string.
            PriteLio.DbModel.EWayBillBMode info = iCommonDao.GetSingle<PriteLio.DbModel.EWayBillBMode>(condWbID, new List<string>() { "BigPen" });
            if (info != null && info.BigPen != null)
            {
                cityMark = info.BigPen;
            }

            return cityMark;
        }

        public string GetPainMarkerCaiNiao(long tradeID)
        {
            string cityMark = string.Empty;
            // The numeric ID is matched against the WaybillCode column, and only ShortSddress is
            // read; no row, or an empty value, gives an empty string.
            SQLCondEQ condWbID = new SQLCondEQ("WaybillCode", tradeID);
            PriteLio.DbModel.ETaoBaoWayBillCode info = iCommonDao.GetSingle<PriteLio.DbModel.ETaoBaoWayBillCode>(condWbID, new List<string>() { "ShortSddress" });
            if (info != null && !string.IsNullOrEmpty(info.ShortSddress))
            {
                cityMark = info.ShortSddress;
            }

            return cityMark;
        }

        private void InitRegionMap()
        {
            // A non-empty cache counts as loaded, so when the query finds no rows it runs again on
            // every call.
            if (RegionMapCahe.Count > 0)
            {
                return;
            }

            // Only rows that are not deleted and are valid are cached.
            SQLCondEQ cond = new SQLCondEQ("IsDelete", 0);
            SQLCondEQ condTem = new SQLCondEQ("IsValid", 1);
            SQLCondAND condAnd = new SQLCondAND(cond, condTem);
            List<PriteLio.DbModel.RegionMapInfo> regionMapList = iCommonDao.BaseConfigGet<PriteLio.DbModel.RegionMapInfo>(condAnd);
            foreach (PriteLio.DbModel.RegionMapInfo info in regionMapList)
            {
                if (!RegionMapCahe.ContainsKey(info.ExpressCompanyID))
                {
                    RegionMapCahe[info.ExpressCompanyID] = new Dictionary<string, RegionMapInfo>();
                }
                // A repeated region ID for the same courier is skipped, so the first row read wins.
                if (!RegionMapCahe[info.ExpressCompanyID].ContainsKey(info.RegionID))
                    RegionMapCahe[info.ExpressCompanyID].Add(info.RegionID, info);
            }
        }

        public List<ExpressRangeData> GetExpressRangeByRegionID(long regionID, List<PriteLio.DbModel.ExpressInfo> expressList)
        {
            List<ExpressRangeData> list = new List<ExpressRangeData>();
            List<PriteLio.DbModel.ExpressRange> ranges = new List<PriteLio.DbModel.ExpressRange>();
            // A null or empty result from the DAO gives an empty list, not null.
            ranges = iRegionDao.GetAllExpressRange(regionID, 0);
            if (ranges != null && ranges.Count > 0)
            {
                foreach (PriteLio.DbModel.ExpressRange item in ranges)
                {
                    // Each range is paired with the caller's express by ID; ranges whose express
                    // is not in expressList are dropped, so expressList must not be null when any
                    // range exists.
                    PriteLio.DbModel.ExpressInfo express = expressList.FirstOrDefault(e => e.ID == item.ExpressID);
                    if (express != null)
                    {
                        ExpressRangeData info = new ExpressRangeData();
                        info.Express = express;
                        info.Range = item;
                        list.Add(info);
                    }
                }
            }

            return list;
        }

        public List<ExpressRegionData> GetAllExpressRanges()
        {
            IniData();
            List<ExpressRegionData> list = new List<ExpressRegionData>();
            // One row is produced per area, carrying its province and city names and the area's
            // zip code.
            List<RegionInfo> provinceList = GetAllProvince();
            if (provinceList != null && provinceList.Count > 0)
            {
                foreach (RegionInfo province in provinceList)
                {
                    string provinceName = province.Name;
                    // A province with no cities, or a city with no areas, adds no rows, and
                    // streets are never listed.
                    List<RegionInfo> citys = CityDictionary.ContainsKey(province.ID) ? CityDictionary[province.ID] : null;
                    if (citys != null && citys.Count > 0)
                    {
                        foreach (RegionInfo city in citys)
                        {
                            string cityName = city.Name;
                            List<RegionInfo> areas = AreaDictionary.ContainsKey(city.ID) ? AreaDictionary[city.ID] : null;
                            if (areas != null && areas.Count > 0)
                            {
                                foreach (RegionInfo item in areas)
                                {
                                    ExpressRegionData info = new ExpressRegionData();
                                    info.Region = item;
                                    info.Province = provinceName;
                                    info.City = cityName;
                                    info.Area = item.Name;
                                    info.ZipCode = item.ZipCode;
                                    list.Add(info);
                                }
                            }
                        }
                    }
                }
            }

            return list;
        }

        public List<string> GetProvCityAreaNames(RegionInfo info)
        {
            // The result always has four entries, province, city, area and street, with an empty
            // string for any level not resolved; a null input, a country or any other level yields
            // four empty strings.
            List<string> list = new List<string>();
            string proCityName = "";
            string cityName = "";
            string areaName = "";
            string streetName = "";
            if (info != null)
            {
                if (info.Level == 2)
                {
                    proCityName = info.Name;
                }
                else if (info.Level == 3)
                {
                    cityName = info.Name;
                    // Each parent is found through GetRegionInfo. That works here because the
                    // parent has at least this child, so its ID is a key in the next dictionary
                    // down and the right level gets scanned.
                    RegionInfo prov = GetRegionInfo(info.ParentID);
                    if (prov != null)
                        proCityName = prov.Name;
                }
                else if (info.Level == 4)
                {
                    areaName = info.Name;
                    // For an area in city C of province P, the result is [P, C, area, ""]; if C is
                    // not found, the province stays empty too.
                    RegionInfo city = GetRegionInfo(info.ParentID);
                    if (city != null)
                    {
                        cityName = city.Name;
                        RegionInfo prov = GetRegionInfo(city.ParentID);
                        if (prov != null)
                        {
                            proCityName = prov.Name;
                        }
                    }
                }
                else if (info.Level == 5)
                {
                    streetName = info.Name;
                    RegionInfo area = GetRegionInfo(info.ParentID);
                    if (area != null)
                    {
                        areaName = area.Name;
                        RegionInfo city = GetRegionInfo(area.ParentID);
                        if (city != null)
                        {
                            cityName = city.Name;
                            RegionInfo prov = GetRegionInfo(city.ParentID);
                            if (prov != null)
                            {
                                proCityName = prov.Name;
                            }
                        }
                    }
                }
            }
            list.Add(proCityName);
            list.Add(cityName);
            list.Add(areaName);
            list.Add(streetName);
            return list;
        }


        public List<PriteLio.DbModel.RegionInfo> SynReginInfoTaobao()
        {
            // The proxy is looked up on each call; the regions it returns are not loaded into this
            // instance's tables, which keep what IniData first read.
            IExpressMgrS iExpressMgrS = Service.ServiceMgr.Instance.GetServerProxy("IExpressMgrS") as IExpressMgrS;
            return iExpressMgrS.SynRegionFromTaoBao();
        }

        public int SynExpressArriveTaobao()
        {
            IExpressMgrS iExpressMgrS = Service.ServiceMgr.Instance.GetServerProxy("IExpressMgrS") as IExpressMgrS;
            // Always passes false for hasMore; TestArrvie lets the caller choose it.
            return iExpressMgrS.SynArriveFromTaoBao(false);
        }

        public List<PriteLio.DbModel.ExpressInfo> SynExpressInfoTaobao()
        {
            IExpressMgrS iExpressMgrS = Service.ServiceMgr.Instance.GetServerProxy("IExpressMgrS") as IExpressMgrS;
            return iExpressMgrS.SynExpressFromTaoBao();
        }

        /// <summary>
        /// The arrival sync of SynExpressArriveTaobao with the caller's hasMore flag.
        /// </summary>
        public void TestArrvie(bool hasMore)
        {
            // The count returned by the sync is discarded.
            IExpressMgrS iExpressMgrS = Service.ServiceMgr.Instance.GetServerProxy("IExpressMgrS") as IExpressMgrS;
            iExpressMgrS.SynArriveFromTaoBao(hasMore);
        }

        #endregion

        public string GetDesCenterCode(long expressId, string regionID)
        {
            // Loads the destination cache on first use; the result is null when the courier, the
            // region or a non-empty regionID is missing.
            InitDestinationData();
            if (DestinationCodeCache.ContainsKey(expressId))
            {
                if (!string.IsNullOrEmpty(regionID) && DestinationCodeCache[expressId].ContainsKey(regionID))
                {
                    return DestinationCodeCache[expressId][regionID];
                }
            }

            return null;
        }

        private void InitDestinationData()
        {
            // A non-empty cache counts as loaded, so an empty or failed load is tried again on the
            // next call.
            if (DestinationCodeCache.Count > 0)
            {
                return;
            }

            try
            {
                SQLCondEQ cond = new SQLCondEQ("IsDelete", 0);
                // Only the RegionID, ExpressID and Code columns of rows that are not deleted are
                // read.
                List<PriteLio.DbModel.DestinationCenterInfo> infos = iCommonDao.BaseConfigGet<PriteLio.DbModel.DestinationCenterInfo>(cond, new List<string>() { "RegionID", "ExpressID", "Code" });
                foreach (PriteLio.DbModel.DestinationCenterInfo info in infos)
                {
                    if (!DestinationCodeCache.ContainsKey(info.ExpressID))
                    {
                        DestinationCodeCache[info.ExpressID] = new Dictionary<string, string>();
                    }
                    // For a repeated courier and region pair, the first code read is kept.
                    if (!DestinationCodeCache[info.ExpressID].Keys.Contains(info.RegionID))
                    {
                        DestinationCodeCache[info.ExpressID].Add(info.RegionID, info.Code);
                    }
                }
            }
            catch (Exception)
            {
                // A failure partway through clears the cache, so readers never see part of the
                // data: this call yields null and the next call loads again from the start.
                DestinationCodeCache.Clear();
                return;
            }
        }
    }
}
