/*
 * Describes a type for Ice interface declarations: either a plain named type, whose TypeClass is
 * "Nomal", or a container whose TypeClass word follows the declarations of its child types. Every
 * name assigned through Name is first mapped from a .NET-style primitive name to its Ice name by
 * ConvertToIceTypeName. GetIceTypeName walks the child tree recursively to build the declaration
 * text. Equals and GetHashCode compare instances by structure, so separately built descriptions of
 * the same type compare equal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PriteLioTools
{
    internal class TypeInfo
    {
        /// <summary>
        /// 对象类型。只有两种值 ： Nomal list
        /// </summary>
        public string TypeClass { get; set; }

        /// <summary>
        /// Written only through the Name setter, so it holds the converted name, or null if Name
        /// was never assigned.
        /// </summary>
        private string _name;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            // Every assignment is converted, so "Int64" is stored as "long"; a null value throws,
            // because ConvertToIceTypeName calls ToLower on it.
            set { _name = ConvertToIceTypeName(value); }
        }

        /// <summary>
        /// 完整名称
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// 是否为out类型(只针对 list 类型)
        /// </summary>
        public bool IsOut { get; set; }

        /// <summary>
        /// 嵌套子类型存储列表
        /// </summary>
        public List<TypeInfo> ChildTypeList = new List<TypeInfo>();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="fullName">完整名称</param>
        public TypeInfo(string name, string fullName)
        {
            TypeClass = "Nomal";
            Name = name;
            FullName = fullName;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="typeClass">类型</param>
        /// <param name="name">名称</param>
        /// <param name="fullName">完整名称</param>
        public TypeInfo(string typeClass, string name, string fullName)
        {
            TypeClass = typeClass;
            Name = name;
            FullName = fullName;
        }

        /// <summary>
        /// 构造函数(只针对list时使用)
        /// </summary>
        /// <param name="tn">子节点类型信息</param>
        /// <param name="typeClass">类型</param>
        public TypeInfo(TypeInfo tn, string typeClass)
        {
            TypeClass = typeClass;
            // A "Nomal" result copies tn's names; any other TypeClass keeps tn as its only child
            // and leaves its own Name and FullName null.
            if (TypeClass == "Nomal")
            {
                this.Name = tn.Name;
                this.FullName = tn.FullName;
            }
            else
            {
                ChildTypeList.Add(tn);
            }
        }

        /// <summary>
        /// 构造函数(只针对list嵌套时使用)
        /// </summary>
        /// <param name="subChildList">子节点集合</param>
        /// <param name="typeClass">类型</param>
        public TypeInfo(List<TypeInfo> subChildList, string typeClass)
        {
            TypeClass = typeClass;
            // The elements are copied into this object's own list, so later changes to
            // subChildList do not affect it, but the child objects themselves are shared.
            ChildTypeList.AddRange(subChildList);
        }

        /// <summary>
        /// Leaves TypeClass, Name and FullName null; GetIceTypeName then takes the container branch
        /// and appends nothing for the null TypeClass.
        /// </summary>
        public TypeInfo()
        {
        }

        /// <summary>
        /// 添加子节点信息
        /// </summary>
        /// <param name="subTypeInfo"></param>
        public void AddChild(TypeInfo subTypeInfo)
        {
            ChildTypeList.Add(subTypeInfo);
        }

        #region 各种转换的方法

        /// <summary>
        /// 将名称转换为Ice接口内的类型
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string ConvertToIceTypeName(string name)
        {
            // Matching ignores case; a name that matches none of these, such as "Double", is
            // returned unchanged.
            if (name.ToLower() == "string")
            {
                name = "string";
            }
            else if (name.ToLower() == "int64")
            {
                name = "long";
            }
            else if (name.ToLower() == "int32")
            {
                name = "int";
            }
            else if (name.ToLower() == "byte")
            {
                name = "byte";
            }
            else if (name.ToLower() == "void")
            {
                name = "void";
            }
            else if (name.ToLower() == "boolean")
            {
                name = "bool";
            }

            return name;
        }

        /// <summary>
        /// 获取当前类型的接口类型声明值
        /// </summary>
        /// <returns></returns>
        public string GetIceTypeName()
        {
            string iceTypeName = "";
            // For a "list" whose only child is an "Int32" type, this gives "int" + "list" =
            // "intlist"; a list nested inside another list gives "intlistlist".
            if ("Nomal" == TypeClass)
            {
                iceTypeName = Name;
            }
            else
            {
                foreach (TypeInfo childType in ChildTypeList)
                {
                    // With several children, their declarations are joined with no separator
                    // between them.
                    iceTypeName += childType.GetIceTypeName();
                }
                iceTypeName += TypeClass;
            }
            return iceTypeName;
        }

        #endregion

        #region 重写的方法
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            TypeInfo objType = obj as TypeInfo;
            if (objType == null)
                return false;
            // Instances with different TypeClass values are never equal, even when their names
            // match.
            if (objType.TypeClass == this.TypeClass)
            {
                if (this.TypeClass == "Nomal")
                {
                    // A plain type needs both Name and FullName to match; its children are not
                    // compared.
                    if (this.Name == objType.Name && this.FullName == objType.FullName)
                    {
                        return true;
                    }
                }
                else
                {
                    // A container needs the same number of children, matched pairwise in order, so
                    // the same children in a different order are not equal.
                    if (objType.ChildTypeList.Count == this.ChildTypeList.Count)
                    {
                        for (int i = 0; i < ChildTypeList.Count; i++)
                        {
                            // Children are compared by Name, FullName and TypeClass, in order,
                            // and their own child lists are compared recursively.
                            if (ChildTypeList[i].Name != objType.ChildTypeList[i].Name ||
                                ChildTypeList[i].FullName != objType.ChildTypeList[i].FullName ||
                                ChildTypeList[i].TypeClass != objType.ChildTypeList[i].TypeClass ||
                                !ChildTypeList[i].Equals(objType.ChildTypeList[i]))
                            {
                                return false;
                            }
                        }
                        return true;
                    }
                }
                // Reached when a plain type's names differ or a container's child counts differ.
                return false;
            }
            return false;
        }

        public override int GetHashCode()
        {
            StringBuilder strBuilder = new StringBuilder();
            for (int i = 0; i < ChildTypeList.Count; i++)
            {
                // Only the direct children's names and classes go into the hash, not the
                // grandchildren and not this object's own Name or FullName.
                strBuilder.Append(ChildTypeList[i].FullName + ChildTypeList[i].Name + ChildTypeList[i].TypeClass);
            }
            strBuilder.Append(this.TypeClass);
            // Objects that Equals treats as equal build the same string here and therefore get the
            // same hash code.
            return strBuilder.ToString().GetHashCode();
        }
        #endregion
    }
}
