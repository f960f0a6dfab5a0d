/*
 * Builds SQL fragments whose values travel as named parameters. Every class renders its text
 * through ToString with @name placeholders, and through Bind hands each name and value to a
 * BindAction callback in the same order, with placeholder names taken from GetSN. SQLCondIN,
 * SQLCondSet and SQLCondInsert render IN lists, update set clauses and insert column/value lists.
 * SQLCombindCond and its AND and OR subclasses nest other conditions, joining their text and
 * forwarding Bind to every child, while SQLBindParam and SQLExtension carry extra pairs and, for
 * SQLExtension, raw text. Both steps must use the same object so placeholders and bindings agree.
 */
using System;
using System.Collections.Generic;
using System.Text;


namespace Service
{
    /// <summary>
    /// 用于做in查询的条件
    /// </summary>
    public class SQLCondIN : SQLCondSimple
    {
        /// <summary>
        /// One entry per element, pairing the value with the placeholder name it is bound under.
        /// </summary>
        private List<SQLValue> list = new List<SQLValue>( );

        /// <summary>
        /// The base receives only the column name and the values stay in this list. The separate
        /// List&lt;long&gt; overload is needed because a List&lt;long&gt; does not convert to a
        /// List&lt;object&gt;.
        /// </summary>
        public SQLCondIN(string name, List<object> obj)
            : base( name, null )
        {
            SQLValue value;
            foreach (object o in obj)
            {
                value = new SQLValue( );
                value.cond = o;
                value.vStr = SQLCondition.GetSN( );
                list.Add( value );
            }
        }

        public SQLCondIN(string name, List<long> obj)
            : base(name, null)
        {
            SQLValue value;
            foreach (long o in obj)
            {
                value = new SQLValue();
                value.cond = o;
                value.vStr = SQLCondition.GetSN();
                list.Add(value);
            }
        }

        public override string ToString( )
        {
            StringBuilder builder = new StringBuilder( );

            // For column ID and two values this gives "ID in (@a,@b)", where a and b are the
            // generated names; an empty list gives "ID in ()".
            builder.Append( "(" );
            int idx = 0;
            foreach (SQLValue str in list)
            {
                if (idx == 0)
                    builder.AppendFormat( "@{0}", str.vStr );
                else
                    builder.AppendFormat( ",@{0}", str.vStr );
                idx++;
            }
            
            builder.Append( ")" );
            return name + " in " + builder.ToString( );
        }
        
        public override void Bind(BindAction active)
        {
            // Values are bound in list order, matching the placeholders ToString writes.
            int idx = 0;
            foreach (SQLValue str in list)
            {
                active( str.vStr, str.cond );
                idx++;
            }
        }
    }

    /// <summary>
    /// 用于update set中多个参数的绑定
    /// </summary>
    public class SQLCondSet : SQLCondSimple
    {
        /// <summary>
        /// Shared with SQLCondInsert, which renders the same name/value pairs in insert form.
        /// </summary>
        protected List<SQLNameValue> list = new List<SQLNameValue>(  );

        public SQLCondSet( )
            : base( null, null )
        {
        }

        private bool IsInList(string[] list, string str)
        {
            // A null exclusion array excludes nothing.
            if (list == null)
                return false;

            foreach (string s in list)
            {
                if (s == str)
                    return true;
            }
            return false;
        }
        public SQLCondSet(object obj, params string[] notInclude)
            : base( null,null )
        {
            // Every public property of obj not excluded becomes a column named after the property.
            // Its current value is read once here, so later changes to obj are not seen.
            System.Reflection.PropertyInfo[] infos = obj.GetType().GetProperties( );
            foreach (var property in infos)
            {
                if (IsInList(notInclude, property.Name))
                    continue;

                this.Add( property.Name, property.GetValue( obj, null ) );
            }
        }

        public void Add(string name, object obj)
        {
            // The name is written into the SQL text as given; only the value goes through a
            // parameter.
            SQLNameValue sv = new SQLNameValue();
            sv.name = name;
            sv.value = new SQLValue();
            sv.value.cond = obj;
            sv.value.vStr = GetSN();
            list.Add( sv );
        }

        public override string ToString( )
        {
            // Two pairs give "set A=@x,B=@y"; no pairs give an empty string.
            StringBuilder builder = new StringBuilder( );
            int idx = 0;
            foreach (SQLNameValue str in list)
            {
                if (idx == 0)
                    builder.AppendFormat( "set {0}=@{1}", str.name, str.value.vStr );
                else
                    builder.AppendFormat( ",{0}=@{1}", str.name, str.value.vStr );

                idx++;
            }

            return builder.ToString( );
        }

        public override void Bind(BindAction active)
        {
            int idx = 0;
            foreach (SQLNameValue str in list)
            {
                active( str.value.vStr, str.value.cond );
                idx++;
            }
        }
    }

    /// <summary>
    /// 用于做insert中参数的绑定
    /// </summary>
    public class SQLCondInsert : SQLCondSet
    {
        /// <summary>
        /// Starts with no pairs; call Add before rendering.
        /// </summary>
        public SQLCondInsert()
        {
        }

        public SQLCondInsert(object obj, params string[] notInclude)
            : base( obj, notInclude )
        {
        }

        public override string ToString( )
        {
            // Two pairs give "(A,B) values(@x,@y)". Bind is inherited, so the values bind in the
            // same order as the placeholders.
            StringBuilder nameBuilder = new StringBuilder( );
            StringBuilder valBuilder = new StringBuilder( );

            int idx = 0;
            foreach (SQLNameValue str in list)
            {
                if (idx == 0)
                {
                    nameBuilder.AppendFormat( "({0}", str.name );
                    valBuilder.AppendFormat( "(@{0}", str.value.vStr );
                }
                else
                {
                    nameBuilder.AppendFormat( ",{0}", str.name );
                    valBuilder.AppendFormat( ",@{0}", str.value.vStr );
                }

                idx++;
            }
            return nameBuilder.ToString( ) + ") values" + valBuilder.ToString() + ")";
        }
    }

    /// <summary>
    /// 多个SQLCondition组成的联合条件
    /// </summary>
    public class SQLCombindCond : SQLCondition
    {
        /// <summary>
        /// Children are kept in insertion order, and both ToString and Bind walk them in that
        /// order.
        /// </summary>
        protected List<SQLCondition> param;

        public SQLCombindCond(params SQLCondition[] param)
        {
            this.param = new List<SQLCondition>( );
            foreach (SQLCondition condition in param)
            {
                this.param.Add( condition );
            }
        }

        public override string ToString( )
        {
            // Non-empty child texts are joined, each followed by a space, with no operator between
            // them. This is how a condition and a trailing SQLExtension such as "limit 10 offset
            // 10" become one clause.
            if (param.Count <= 0)
            {
                return "";
            }
            StringBuilder builder = new StringBuilder( );

            string tempStr;
            foreach (SQLCondition condition in param)
            {
                tempStr = condition.ToString( );
                if (tempStr == "")
                    continue;
                builder.Append( tempStr + " " );
            }
            return builder.ToString( );
        }

        public override void Bind(BindAction active)
        {
            // Every child is bound, including those whose text came out empty, so their parameters
            // still reach the command.
            if (param == null)
            {
                return;
            }
            int idx = 0;
            foreach (SQLCondition condition in param)
            {
                condition.Bind( active );
                idx++;
            }
        }

        public void Add(params SQLCondition[] param)
        {
            // Appended children come after existing ones in both the text and the bindings.
            foreach (SQLCondition condition in param)
            {
                this.param.Add( condition );
            }
        }
    }

    /// <summary>
    /// 由多个子条件组成的一个OR条件
    /// </summary>
    public class SQLCondOR : SQLCombindCond
    {
        public SQLCondOR(params SQLCondition[] param)
            : base( param )
        {
        }

        public override  string ToString()
        {
            // Empty children are skipped. The first loop writes the first non-empty child in
            // parentheses, and the second prefixes each later non-empty one with " OR ". Children
            // "a>1", "" and "b<2" give "(a>1) OR (b<2)", and all-empty children give "".
            if (param.Count <= 0)
            {
                return "";
            }
            StringBuilder builder = new StringBuilder( );
            int idx = 0;
            string tempStr;
            while (idx < param.Count)
            {
                tempStr = param[idx].ToString( );
                if (tempStr == "")
                {
                    idx++;
                    continue;
                }
                builder.Append( "(" + tempStr + ")" );
                idx++;
                break;
            }

            while (idx < param.Count)
            {
                tempStr = param[idx].ToString();
                if (tempStr != "")
                    builder.Append( " OR (" + tempStr + ")" );
                idx++;
            }

            return builder.ToString( );
        }
    }

    /// <summary>
    /// 多个子条件通过AND连接的条件
    /// </summary>
    public class SQLCondAND : SQLCombindCond
    {
        public SQLCondAND(params SQLCondition[] param)
            : base( param )
        {

        }

        public override string ToString()
        {
            // Same scheme as SQLCondOR but joined with " AND ": children "x", "" and "y" give "(x)
            // AND (y)".
            if (param.Count <= 0)
            {
                return "";
            }
            StringBuilder builder = new StringBuilder( );
            int idx = 0;
            string tempStr;
            while (idx < param.Count)
            {
                tempStr = param[idx].ToString( );
                if (tempStr == "")
                {
                    idx++;
                    continue;
                }
                builder.Append( "(" + tempStr + ")" );
                idx++;
                break;
            }

            while (idx < param.Count)
            {
                tempStr = param[idx].ToString( );
                if (tempStr != "")
                    builder.Append( " AND (" + tempStr + ")" );
                idx++;
            }

            return builder.ToString( );
        }
    }

    /// <summary>
    /// A plain name/value pair used by the two binding classes below.
    /// </summary>
    class KeyValue
    {
        public string name;
        public object value;
    }

    /// <summary>
    /// 用于绑定参数，不包含有字符串内容
    /// </summary>
    public class SQLBindParam : SQLCondition
    {
        private List<KeyValue> param = new List<KeyValue>( );

        public SQLBindParam(string name, object obj)
        {
            AddBind( name, obj );
        }

        public void AddBind(string name, object obj)
        {
            KeyValue kv = new KeyValue();
            kv.name = name;
            kv.value = obj;
            param.Add( kv );
        }

        /// <summary>
        /// Only Bind is overridden and the names are passed exactly as given, so they must equal
        /// placeholders written elsewhere in the query text.
        /// </summary>
        public override void Bind(BindAction active)
        {
            foreach (KeyValue kv in param)
                active( kv.name, kv.value );
        }
    }

    /// <summary>
    /// 用于绑定参数，允许有字符串内容
    /// </summary>
    public class SQLExtension : SQLCondition
    {
        private List<KeyValue> param = new List<KeyValue>( );
        private string extString;

        public SQLExtension(string extStr)
        {
            // extStr goes into the query text exactly as written, so values inside it are not
            // parameters; values meant to be bound go through AddBind.
            this.extString = extStr;
        }

        public void AddBind(string name, object obj)
        {
            KeyValue kv = new KeyValue();
            kv.name = name;
            kv.value = obj;
            param.Add( kv );
        }
        public override string ToString()
        {
            return this.extString;
        }
        public override void Bind(BindAction active)
        {
            foreach (KeyValue kv in param)
                active(kv.name, kv.value);
        }
    }
}
