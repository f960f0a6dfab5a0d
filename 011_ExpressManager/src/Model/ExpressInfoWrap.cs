/*
 * Lightweight copy of an ExpressInfo record that displays and sorts by name. It is built through
 * an implicit conversion, so a list of ExpressInfo can be wrapped element by element.
 */
using PriteLio.DbModel;

namespace ExpressManager.Model
{
    /// <summary>
    /// ExpressInfo的包装
    /// </summary>
    public class ExpressInfoWrap : System.IComparable<ExpressInfoWrap>
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public int Enable { get; set; }
        public int ShowOrder { get; set; }

        public override string ToString()
        {
            return Name;
        }

        public static implicit operator ExpressInfoWrap(ExpressInfo val)
        {
            if (val == null) return default(ExpressInfoWrap);
            // ShowOrder is not copied, so a converted wrapper always has ShowOrder 0.
            return new ExpressInfoWrap() { ID = val.ID, Name = val.Name,Enable=val.Enable };
        }

        public int CompareTo(ExpressInfoWrap other)
        {
            // Culture-sensitive comparison on Name only: a null Name sorts before any other name,
            // and two entries with the same name compare as 0 whatever their IDs.
            return string.Compare(this.Name, other.Name);//升序
        }
    }
}
