/*
 * Declares two option contracts: one keyed by a character that may need a string parameter, and
 * one keyed by a name whose action takes none.
 */
using System;

namespace JalviRen
{
    public interface OptItem
    {
        Char getOptCharacter();
        bool isNeedParameter();
        void action(String parameter);
    }

    public interface MutiOptItem
    {
        String getOptName();
        void action();
    }
}
