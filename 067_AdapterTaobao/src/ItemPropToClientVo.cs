/*
 * Public-field holder for one item property: ids linking it to a parent property and value, flags
 * for its kind and whether it is required or multi-valued, status, order and features.
 */
using System;

namespace Adapter.Taobao
{
    public class ItemPropToClientVo
    {
        public long pid;

        public long parentPid;

        public Boolean isKeyProp;

        public Boolean isSaleProp;

        public Boolean isColorProp;

        public Boolean isEnumProp;

        public Boolean isInputProp;

        public Boolean isItemProp;

        public Boolean must;

        public Boolean multi;

        public String status;

        public long sortOrder;

        public String childTemplate;

        public Boolean isAllowAlias;

        public String[] features;

        public long parentVid;

        public String name;

    }
}
