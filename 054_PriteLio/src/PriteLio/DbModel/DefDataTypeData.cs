using System.Collections.Generic;

namespace PriteLio.DbModel
{
    /// <summary>
    /// A data type definition with its fields.
    /// </summary>
    public class DefDataTypeData
    {
        public DefDataTypeInfo info { get; set; }
        public List<DefDataTypeField> fieldList { get; set; }
    }
}
