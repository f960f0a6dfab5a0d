/*
 * Interfaces for pluggable operations: one names and runs an operation, the other binds a
 * command-line character, reports whether it takes a parameter, and runs with it.
 */
using System;

namespace JalviRen
{
    /// <summary>
    /// MutiOptItem定义了单独操作的接口，该接口给出获得操作名的方法，和操作的方法
    /// </summary>
    public interface MutiOptItem
    {
        string getOptName();
        void action();

    }
    /// <summary>
    /// OptItem定义了命令行的操作接口.给出了获得指令字符，判断是否传入参数，和调用操作的方法
    /// </summary>
    public interface OptItem
    {
        char getOptCharacter();
        bool isNeedParameter();
        void action(String parameter);
    }
}
