/*
 * Public fields describing one item category: its id, parent id, name, status, sort order and
 * features.
 */
using System;

namespace Adapter.Taobao
{
    public class ItemCatToClientVo
    {
        public long cid;

        public long parentCid;

        public string name;

        public Boolean isParent;

        public String status;

        public long sortOrder;

        public String[] features;

    }
}
