/*
 * Describes a type as a small tree for Slice generation: a plain ("Nomal") node holds a name and
 * full name, while a List, IList, Array or Dictionary node holds its element types as children.
 * Names are converted to Ice built-in names when assigned, and GetIceTypeName builds composite
 * names from the children. Equals and GetHashCode let a list of these nodes treat equal trees as
 * duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ModelConvert
{
    /// <summary>
    /// 类型描述类
    /// </summary>
    class TypeInfo
    {
        /// <summary>
        /// Holds "Nomal" for plain types or the collection kind ("List", "IList", "Array",
        /// "Dictionary"). The kind is appended to composite Ice names and selects the output form
        /// in Common.ice.
        /// </summary>
        public string TypeClass
        {
            get;
            set;
        }
        /// <summary>
        /// 类型名称
        /// </summary>
        private string name;
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Every assignment runs through the converter, so e.g. "Int32" is stored as "int"
                // and a name without a built-in match is kept as given.
                name = ConvertToIceTypeName(value);
            }
        }
        public string FullName
        {
            get;
            set;
        }

        /// <summary>
        /// Element types of a composite node: one for List, IList and Array, key then value for
        /// Dictionary.
        /// </summary>
        public List<TypeInfo> ChildTypeList = new List<TypeInfo>();

        /// <summary>
        /// 是否为out引用 
        /// </summary>
        public bool IsOut
        {
            get;
            set;
        }

        public TypeInfo(string name, string fullName)
        {
            TypeClass = "Nomal";
            Name = name;
            FullName = fullName;
        }

        public TypeInfo(string typeClass, string name, string fullName)
        {
            TypeClass = typeClass;
            Name = name;
            FullName = fullName;
        }

        /// <summary>
        /// With "Nomal" the node copies tn's name and full name; with any other kind tn becomes the
        /// single child.
        /// </summary>
        public TypeInfo(TypeInfo tn, string typeClass)
        {
            TypeClass = typeClass;
            if (TypeClass == "Nomal")
            {
                this.Name = tn.Name;
                FullName = tn.FullName;
            }
            else
            {
                ChildTypeList.Add(tn);
            }
        }

        public TypeInfo(List<TypeInfo> subChildList, string typeClass)
        {
            TypeClass = typeClass;
            ChildTypeList.AddRange(subChildList);
        }

        public TypeInfo()
        { }

        /// <summary>
        /// 为类型添加孩子节点
        /// </summary>
        /// <param name="subTypeInfo"></param>
        public void AddChild(TypeInfo subTypeInfo)
        {
            ChildTypeList.Add(subTypeInfo);
        }

        /// <summary>
        /// 把C#类型名称转换为Ice的类型名称
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string ConvertToIceTypeName(string name)
        {
            // Matching ignores case: "Int64" gives "long", "Boolean" gives "bool", "Single" gives
            // "float"; any other name is returned unchanged.
            if (name.ToLower() == "string")
                name = "string";
            else if (name.ToLower() == "int64")
                name = "long";
            else if (name.ToLower() == "int32")
                name = "int";
            else if (name.ToLower() == "int16")
                name = "short";
            else if (name.ToLower() == "double")
                name = "double";
            else if (name.ToLower() == "byte")
                name = "byte";
            else if (name.ToLower() == "float" || name.ToLower() == "single")
                name = "float";
            else if (name.ToLower() == "void")
                name = "void";
            else if (name.ToLower() == "boolean")
                name = "bool";

            return name;
        }

        /// <summary>
        /// 取得Ice的类型名称
        /// </summary>
        /// <returns></returns>
        public string GetIceTypeName()
        {
            // Composite names join the children's Ice names and then the kind, so
            // Dictionary<String, List<Int32>> gives "string" + "intList" + "Dictionary" =
            // "stringintListDictionary".
            string name = "";
            if ("Nomal" == TypeClass)
            {
                name = Name;
            }
            else
            {
                foreach (TypeInfo type in ChildTypeList)
                {
                    name += type.GetIceTypeName();
                }
                name += TypeClass;
            }
            return name;
        }

        /// <summary>
        /// is same type
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            TypeInfo ot = obj as TypeInfo;
            // Nodes of different kinds are never equal. Plain nodes compare Name and FullName;
            // composite nodes compare child count and then each child in order, recursing through
            // Equals.
            if (ot.TypeClass == this.TypeClass)
            {
                if (TypeClass == "Nomal")
                {
                    if (Name == ot.Name && FullName == ot.FullName) return true;
                }
                else
                {
                    if (ot.ChildTypeList.Count == ChildTypeList.Count)
                    {
                        for (int i = 0; i < ChildTypeList.Count; i++)
                        {
                            if (ChildTypeList[i].Name != ot.ChildTypeList[i].Name
                                || ChildTypeList[i].FullName != ot.ChildTypeList[i].FullName
                                || ChildTypeList[i].TypeClass != ot.ChildTypeList[i].TypeClass
                                || !ChildTypeList[i].Equals(ot.ChildTypeList[i])
                                ) return false;
                        }
                        return true;
                    }
                }
            };

            return false;
        }

        /// <summary>
        /// Built from the children's full names, names and kinds plus the node's own kind, so nodes
        /// that Equals treats as equal get the same hash. A plain node has no children, so its hash
        /// depends only on "Nomal".
        /// </summary>
        public override int GetHashCode()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < ChildTypeList.Count; i++)
            {
                sb.Append(ChildTypeList[i].FullName + ChildTypeList[i].Name + ChildTypeList[i].TypeClass);
            }
            sb.Append(TypeClass);
            return sb.ToString().GetHashCode();
        }
    }
}
