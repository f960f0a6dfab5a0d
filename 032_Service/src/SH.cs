/*
 * SH wraps either a plain value (string, int or long) or a condition object, so expressions such
 * as `col > 5 & col2 == "x"` build conditions instead of computing bools. Comparison operators
 * pair the left operand's value, cast to string, with the right operand's raw value; & and | then
 * join two results' conditions, and the implicit SQLCondition conversion extracts the final one.
 */
namespace Service {
	public class SH {
		private object _obj;
		private SQLCondition _cond;
		
		public SH(object obj) {
			_obj = obj;
		}
		/// <summary>
		/// Always false, because == is overloaded to build a condition, not compare.
		/// </summary>
		public override bool Equals(object obj) {
			return false;
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Left operand must hold a string, else the cast throws; the result's _obj is null.
		/// </summary>
		public static SH operator >(SH a, SH b) {
			return new SH(null){
				_cond = new SQLCondGT((string)a._obj, b._obj)
			};
		}
		public static SH operator >=(SH a, SH b) {
			return new SH(null){
				_cond = new SQLCondGTE((string)a._obj, b._obj)
			};
		}
		public static SH operator <(SH a, SH b) {
			return new SH(null){
				_cond = new SQLCondLT((string)a._obj, b._obj)
			};
		}
		public static SH operator <= (SH a, SH b) {
			return new SH(null){
				_cond = new SQLCondLTE((string)a._obj, b._obj)
			};
		}
		public static SH operator ==(SH a, SH b) {
			return new SH(null){
				_cond = new SQLCondEQ((string)a._obj, b._obj)
			};
		}
		public static SH operator != (SH a, SH b) {
			return new SH(null){
				_cond = new SQLCondNE((string)a._obj, b._obj)
			};
		}
		/// <summary>
		/// Reads only _cond, so an operand made from a plain value contributes null.
		/// </summary>
		public static SH operator & (SH a, SH b) {
			return new SH(null){
				_cond = new SQLCondAND(new SQLCondition[]{a._cond, b._cond})
			};
		}
		public static SH operator | (SH a, SH b) {
			return new SH(null){
				_cond = new SQLCondOR(new SQLCondition[]{a._cond, b._cond})
			};
		}

		/// <summary>
		/// Returns null for a result from an operator, since its _obj is null.
		/// </summary>
		public static implicit operator string (SH val) {
			return (string)val._obj;
		}
		public static implicit operator SH (string val) {
			return new SH(val);
		}
		public static implicit operator SH (int val) {
			return new SH(val);
		}
		public static implicit operator SH (long val) {
			return new SH(val);
		}
		public static implicit operator SQLCondition (SH val) {
			return val._cond;
		}
	}
}
