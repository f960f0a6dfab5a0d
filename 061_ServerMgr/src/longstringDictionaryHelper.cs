/*
 * Encodes a Dictionary from long to string as a count followed by key and value pairs, and decodes
 * that layout into a new dictionary.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class longstringDictionaryHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.Dictionary<long, string> v__)
        {
            if(v__ == null)
            {
                // Null is written as count 0, so read returns an empty dictionary for it.
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                foreach(System.Collections.Generic.KeyValuePair<long, string> kvPair__ in v__)
                {
                    // Each pair is written key first, then value, in the dictionary's enumeration
                    // order, so {7: "x"} goes out as count 1, long 7, string "x".
                    os__.writeLong(kvPair__.Key);
                    os__.writeString(kvPair__.Value);
                }
            }
        }
        
        public static System.Collections.Generic.Dictionary<long, string> read(IceInternal.BasicStream is__)
        {
            int sz__ = is__.readSize();
            System.Collections.Generic.Dictionary<long, string> r__ = new System.Collections.Generic.Dictionary<long, string>();
            for(int i__ = 0; i__ < sz__; ++i__)
            {
                long key;
                key = is__.readLong();
                string val;
                val = is__.readString();
                // The indexer overwrites instead of throwing, so a key repeated in the stream
                // keeps its last value.
                r__[key] = val;
            }
            return r__;
        }
    }
}
