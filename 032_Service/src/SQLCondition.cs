/*
 * Query conditions that render a SQL WHERE fragment through ToString and supply its values
 * separately through Bind. Each simple condition takes a parameter name from GetSN when it is
 * built and writes that name after "@" in its fragment. Bind hands the same name, without "@", to
 * the callback together with the value, so the fragment and the bound parameter match. The base
 * class renders an empty string and binds nothing.
 */
namespace Service
{
	using System;

	public class SQLValue
	{
		public String vStr;
		public Object cond;
	}

	public class SQLNameValue
	{
		public String name;
		public SQLValue value;
	}
	//把查询条件整合成一个对象。方便查询的实现。
	public class SQLCondition
	{
		/// <summary>
		/// Names cycle from FLD1 to FLD10000 across the process under the lock. The 10001st call
		/// wraps back to FLD1, so names are distinct only within 10000 consecutive conditions.
		/// </summary>
		public static string GetSN()
		{
			lock (lockObj)
			{
				if (sn >= 10000)
					sn = 0;
				sn += 1;
				return "FLD" + Convert.ToString(sn);
			}
		}

		static object lockObj=new object();
		static Int64 sn = 0;
		public override String ToString()
		{
			return "";
		}

		public virtual void Bind(BindAction active)
		{

		}
	}
	public class SQLCondSimple : SQLCondition
	{
		protected String name;
		protected SQLValue value = new SQLValue();
		public SQLCondSimple(String name, Object obj)
		{
			this.value.cond = obj;
			this.name = name;
			this.value.vStr = GetSN();
		}

		public override void Bind(BindAction active)
		{
			// Runs even when cond is null, so SQLCondEQ with null, SQLCondIsNull and
			// SQLCondNotNull still bind a parameter that their fragment never references.
			active.Invoke(value.vStr, value.cond);
		}
	}


	/// <summary>
	/// >
	/// </summary>
	public class SQLCondGT : SQLCondSimple
	{
		public SQLCondGT(String name, Object obj)
			: base(name, obj)
		{
		}
		public override String ToString()
		{
			// Example: name "age" with parameter FLD7 renders age>@FLD7.
			return name + ">@" + value.vStr;
		}
	}
	/// <summary>
	/// &lt;
	/// </summary>
	public class SQLCondLT : SQLCondSimple
	{
		public SQLCondLT(String name, Object obj)
			: base(name, obj)
		{

		}
		public override String ToString()
		{
			return name + "<@" + value.vStr;
		}
	}
	/// <summary>
	/// >=
	/// </summary>
	public class SQLCondGTE : SQLCondSimple
	{
		public SQLCondGTE(String name, Object obj)
			: base(name, obj)
		{
		}
		public override String ToString()
		{
			return name + ">=@" + value.vStr;
		}
	}

	/// <summary>
	/// &lt;=
	/// </summary>
	public class SQLCondLTE : SQLCondSimple
	{
		public SQLCondLTE(String name, Object obj)
			: base(name, obj)
		{
		}
		public override String ToString()
		{
			return name + "<=@" + value.vStr;
		}
	}
	public class SQLCondEQ : SQLCondSimple
	{
		public SQLCondEQ(String name, Object obj)
			: base(name, obj)
		{
		}
		public override String ToString()
		{
			// A null value can't be compared with "=", so this renders an IS NULL test instead of
			// a parameter.
			if (value.cond == null)
			{
				return name + " is null";
			}
			else
				return name + "=@" + value.vStr;
		}
	}
	public class SQLCondNE : SQLCondSimple
	{
		public SQLCondNE(String name, Object obj)
			: base(name, obj)
		{
		}
		public override String ToString()
		{
			if (value.cond == null)
			{
				return name + " is not null";
			}
			else
				return name + "<>@" + value.vStr;
		}
	}
	public class SQLCondLike : SQLCondSimple
	{
		public SQLCondLike(String name, Object obj)
			: base(name, obj)
		{
		}
		public override String ToString()
		{
			return name + " like @" + value.vStr;
		}
	}
	public class SQLCondIsNull : SQLCondSimple
	{
		public SQLCondIsNull(String name)
			: base(name, null)
		{
		}
		public override String ToString()
		{
			return name + " is null";
		}
	}
	public class SQLCondNotNull : SQLCondSimple
	{
		public SQLCondNotNull(String name)
			: base(name, null)
		{
		}
		public override String ToString()
		{
			return name + " is not null";
		}
	}
}
