/*
 * A property bag for a field's type, class, name and default value, sortable by typName through
 * IComparable.
 */
using System;

namespace ModelConvert
{
    class FieldParamInfo : IComparable
    {
        string fieldType;
        string classTyp;
        string typNameField;
        string classNameField;
        object defaultValueField;

        public string FieldType
        {
            get { return fieldType; }
            set { fieldType = value; }
        }

        public string ClassTyp
        {
            get { return classTyp; }
            set { classTyp = value; }
        }

        public string typName
        { 
            get { return typNameField; }
            set { typNameField = value; } 
        }

        public string className
        { 
            get { return classNameField; }
            set { classNameField = value;} 
        }

        public object defaultValue
        {
            get { return defaultValueField; }
            set { defaultValueField = value; }
        }


        public int CompareTo(object obj)   
        {   
            // Orders by typName using culture-sensitive string comparison. obj must be a
            // FieldParamInfo or the cast throws, and a null obj or a null typName on this instance
            // throws NullReferenceException.
            return this.typName.CompareTo(((FieldParamInfo)obj).typName);   
        }
    }
}
