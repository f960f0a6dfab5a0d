namespace ServerMgr
{
    using System.Collections;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class CommodityModifyDataListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityModifyData> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                System.Collections.Generic.IEnumerator<PriteLio.Service.Commodity.CommodityModifyData> e__ = v__.GetEnumerator();
                while(e__.MoveNext())
                {
                    CommodityModifyDataHelper.write(os__, e__.Current);
                }
            }
        }

        public static System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityModifyData> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityModifyData> v__;
            int szx__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.Service.Commodity.CommodityModifyData>();
            for(int ix__ = 0; ix__ < szx__; ++ix__)
            {
                PriteLio.Service.Commodity.CommodityModifyData val;
                val = CommodityModifyDataHelper.read(is__);
                v__.Add(val);
            }
            return v__;
        }
    }
}
