#region

using System;
using System.Collections.Generic;
using System.Data;

#endregion

namespace PriteLio.DbModel
{
    /// <summary>
    /// 所有实体表对象都实现IEntity
    /// </summary>
    public interface IEntity
    {
        /// <summary>
        /// 拷贝实体对象
        /// </summary>
        void CopyFrom(IEntity obj);

        /// <summary>
        /// 数据读取器解析
        /// </summary>
        void DataReaderRead(IDataReader reader, String fieldName, int index);

        /// <summary>
        /// 数据读取器解析
        /// </summary>
        void DataReaderRead(IDataReader reader);

        /// <summary>
        /// 获取字段值字典表
        /// </summary>
        Dictionary<string, object> GetFieldNameValueDict();

        /// <summary>
        /// 根据属性名称获取属性值，如果不存在，返回null
        /// </summary>
        object GetFieldValue(String fieldName);

        /// <summary>
        /// 根据属性名称设置属性值
        /// </summary>
        void SetFieldValue(String fieldName, Object value);

        /// <summary>
        /// 获取 主键 值
        /// </summary>
        Object GetID();
    }
}
