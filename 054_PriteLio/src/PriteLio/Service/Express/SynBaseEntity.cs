/*
 * Gathers one batch of synchronized express data (service ranges, arrival records and region
 * entries) plus a flag for remaining data and an end time.
 */
namespace PriteLio.Service.Express
{
    using PriteLio.DbModel;
    using System;
    using System.Collections.Generic;

    public class SynBaseEntity
    {
        private List<ExpressRange> expressRangeDatas;
        private List<ExpressArrive> expressArriveDatas;
        private List<RegionInfo> regionInfoDatas;
        private bool hasLeftData;
        /// <summary>
        /// DateTime is a value type, so an unset end time reads DateTime.MinValue rather than null.
        /// </summary>
        private DateTime endtime;

        public List<ExpressRange> ExpressRangeDatas { get => expressRangeDatas; set => expressRangeDatas = value; }
        public List<ExpressArrive> ExpressArriveDatas { get => expressArriveDatas; set => expressArriveDatas = value; }
        public List<RegionInfo> RegionInfoDatas { get => regionInfoDatas; set => regionInfoDatas = value; }
        public bool HasLeftData { get => hasLeftData; set => hasLeftData = value; }
        public DateTime Endtime { get => endtime; set => endtime = value; }
    }
}
