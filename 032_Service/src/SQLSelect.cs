/*
 * Maps columns of a query result onto the public properties of a type by reflection. At
 * construction each SqlMapObject fixes a list of column-to-property pairs with one alias per
 * column, and ToString renders them as a select list. GetObject then uses the same aliases to read
 * each row of an IDataReader back into an object, so the select text and the reader must come from
 * the same instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Data;

namespace Service
{
    /// <summary>
    /// One column: fieldName is the SQL expression selected, vName the alias it is read back by,
    /// and pInfo the property it fills.
    /// </summary>
    public class MapInfo
    {
        public string fieldName;
        public string vName;
        public PropertyInfo pInfo;
    }

    public class SqlMapObject
    {
        private Type objType;
        private MapInfo[] mapInfo;
        private String selectField;

        public SqlMapObject(string tblName, Type typ, params string[] notInclude) //指定不包含那些字段
        {
            // Every public property not named in notInclude becomes a column qualified by tblName;
            // for table "BossInfo" and property ID the field is "BossInfo.ID".
            objType = typ;
            PropertyInfo[] infos = objType.GetProperties( );
            List<MapInfo> tmpList = new List<MapInfo>( );
            for (int i = 0; i < infos.Length; i++)
            {
                PropertyInfo info = infos[i];
                bool fLag = false;
                foreach (string name in notInclude)
                {
                    if (info.Name == name)
                    {
                        fLag = true;
                        break;
                    }
                }
                if (fLag)
                    continue;
                MapInfo mInfo = new MapInfo();
                mInfo.fieldName = tblName + "." + info.Name;
                mInfo.vName = SQLCondition.GetSN();
                mInfo.pInfo = info;
                tmpList.Add( mInfo );
            }
            mapInfo = tmpList.ToArray( );

            IntSelString( );
        }

        /// <summary>
        /// 指定typ对应的列，args参数，第0,2,4,..为字段名，第1,3,5为对应的属性名
        /// </summary>
        public SqlMapObject(Type typ, params string[] args)
        {
            objType = typ;
            // args holds column/property pairs, so with an odd count the last entry is dropped by
            // the integer division.
            mapInfo = new MapInfo[args.Length / 2];
            for (int i = 0; i < mapInfo.Length; i++)
            {
                MapInfo mInfo = new MapInfo();
                mInfo.fieldName = args[i * 2];
                mInfo.vName = SQLCondition.GetSN();
                mInfo.pInfo = objType.GetProperty( args[i*2+1] );

                mapInfo[i] = mInfo;
            }

            IntSelString( );
        }

        private void IntSelString()
        {
            // Produces "f1 as a1 ,f2 as a2 " with a trailing space, ready to follow select; an
            // empty mapping yields an empty string.
            StringBuilder field = new StringBuilder( );
            for (int i = 0; i < mapInfo.Length; i++)
            {
                MapInfo info = mapInfo[i];
                if (i == 0)
                    field.AppendFormat( "{0} as {1} ", info.fieldName, info.vName );
                else
                    field.AppendFormat( ",{0} as {1} ", info.fieldName, info.vName );
            }

            selectField = field.ToString( );
        }

        /// <summary>
        /// 返回字段与属性名的对应关系
        /// </summary>
        public override string ToString()
        {
           return selectField;
        }

        /// <summary>
        /// 返回某一行数据，obj为可重用对象，如果为null则新建一个
        /// </summary>
        public object GetObject(IDataReader reader, object obj)
        {
            if (obj == null)
            {
                // Requires objType to have a public parameterless constructor.
                obj = Activator.CreateInstance( objType );
            }
            for (int i = 0; i < mapInfo.Length; i++)
            {
                object v = reader[mapInfo[i].vName];
                // A DBNull column leaves the property untouched, so a reused obj keeps the
                // previous row's value for that property.
                if (!(v is DBNull))
                {
                    mapInfo[i].pInfo.SetValue( obj, v, null );
                }
            }

            return obj;
        }

        public bool IsNull(IDataReader reader, int idx)
        {
            // idx indexes this mapping, not the reader's columns; the alias is resolved to the
            // reader's ordinal here.
            int ordinal = reader.GetOrdinal( mapInfo[idx].vName );
            return reader.IsDBNull( ordinal );
        }
    }
}
