/*
 * Encodes a Dictionary from string to string as a count and then each key and value as strings,
 * and reads that layout back into a new dictionary.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class stringstringDictionaryHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.Dictionary<string, string> v__)
        {
            if(v__ == null)
            {
                // A null dictionary is sent as count 0 and comes back empty, not null.
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                foreach(System.Collections.Generic.KeyValuePair<string, string> kvPair__ in v__)
                {
                    // Keys and values alternate, so read must take them in the same order, and
                    // {"a": "b"} is written as count 1, "a", "b".
                    os__.writeString(kvPair__.Key);
                    os__.writeString(kvPair__.Value);
                }
            }
        }
        
        public static System.Collections.Generic.Dictionary<string, string> read(IceInternal.BasicStream is__)
        {
            int sz__ = is__.readSize();
            System.Collections.Generic.Dictionary<string, string> r__ = new System.Collections.Generic.Dictionary<string, string>();
            for(int i__ = 0; i__ < sz__; ++i__)
            {
                string key;
                key = is__.readString();
                string val;
                val = is__.readString();
                // Assigning through the indexer keeps the last value when a key appears twice,
                // instead of throwing.
                r__[key] = val;
            }
            return r__;
        }
    }
}
