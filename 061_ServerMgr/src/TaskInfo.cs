/*
 * Holds an active flag and an array of long values, and gives them value equality, hashing, a
 * shallow clone and stream serialization. Serialization goes through TerraceInfoListHelper for the
 * array, and write__ and read__ must handle the two fields in the same order.
 */
namespace ServerMgr
{
using System;

#pragma warning disable 1591

public class TaskInfo :
       System.ICloneable
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public bool isActive;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public long[] terraceList;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public TaskInfo()
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public TaskInfo(bool isActive, long[] terraceList)
    {
        this.isActive = isActive;
        this.terraceList = terraceList;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public object Clone()
    {
        // MemberwiseClone is shallow, so the clone shares the same terraceList array and changing
        // an element through one instance shows in the other.
        return MemberwiseClone();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public override int GetHashCode()
    {
        // Starts from 5381 and folds in the type id string, then each field in declaration order.
        int h__ = 5381;
        IceInternal.HashUtil.hashAdd(ref h__, "::ServerMgr::TaskInfo");
        IceInternal.HashUtil.hashAdd(ref h__, isActive);
        IceInternal.HashUtil.hashAdd(ref h__, terraceList);
        return h__;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public override bool Equals(object other__)
    {
        if(object.ReferenceEquals(this, other__))
        {
            return true;
        }
        if(other__ == null)
        {
            return false;
        }
        // The exact type check means an instance of a derived class never equals a plain TaskInfo,
        // even with identical fields.
        if(GetType() != other__.GetType())
        {
            return false;
        }
        TaskInfo o__ = (TaskInfo)other__;
        if(!isActive.Equals(o__.isActive))
        {
            return false;
        }
        // A null array matches only another null array; otherwise the element comparison is left
        // to Arrays.Equals.
        if(terraceList == null)
        {
            if(o__.terraceList != null)
            {
                return false;
            }
        }
        else
        {
            if(!IceUtilInternal.Arrays.Equals(terraceList, o__.terraceList))
            {
                return false;
            }
        }
        return true;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public static bool operator==(TaskInfo lhs__, TaskInfo rhs__)
    {
        // object.Equals handles null on either side before calling the overridden Equals, so two
        // null references compare equal without a dereference.
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public static bool operator!=(TaskInfo lhs__, TaskInfo rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public void write__(IceInternal.BasicStream os__)
    {
        // Wire order is the bool first, then the long sequence, matching read__.
        os__.writeBool(isActive);
        TerraceInfoListHelper.write(os__, terraceList);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public void read__(IceInternal.BasicStream is__)
    {
        isActive = is__.readBool();
        terraceList = TerraceInfoListHelper.read(is__);
    }
}

#pragma warning restore 1591

}
