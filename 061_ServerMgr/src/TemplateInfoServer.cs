using System;
using System.Collections.Generic;
using System.Linq;
using ServerMgr;
using PriteLio.Service.Express;
using Ice;
using System.Transactions;
using System.ServiceModel;
using PriteLio.DbModel;

namespace ServerMgr
{
    ///
    /// TemplateInfo 的序列化 辅助帮助类
    /// 
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class TemplateInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.DbModel.TemplateInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.DbModel.TemplateInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.DbModel.TemplateInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }

    ///
    /// DefTemplateInfo 的序列化 辅助帮助类
    /// 
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class DefTemplateInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.DbModel.DefTemplateInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.DbModel.DefTemplateInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.DbModel.DefTemplateInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }

    ///
    /// PrinterInfo 的序列化 辅助帮助类
    /// 
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class PrinterInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.DbModel.PrinterInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.DbModel.PrinterInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.DbModel.PrinterInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }

    ///
    /// PrinterInfo 列表的序列化 辅助帮助类
    /// 
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class PrinterInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, List<PriteLio.DbModel.PrinterInfo> v__)
        {
            if (v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                for (int i0__ = 0; i0__ < v__.Count; ++i0__)
                {
                    PrinterInfoHelper.write(os__, v__[i0__]);
                }
            }
        }
        public static List<PriteLio.DbModel.PrinterInfo> read(IceInternal.BasicStream is__)
        {
            List<PriteLio.DbModel.PrinterInfo> v__;
            int sz0__ = is__.readAndCheckSeqSize(1);  // 至少包含1字节.
            v__ = new List<PriteLio.DbModel.PrinterInfo>();
            for (int i0__ = 0; i0__ < sz0__; ++i0__)
            {
                v__.Add(PrinterInfoHelper.read(is__));
            }
            return v__;
        }

    }
}
