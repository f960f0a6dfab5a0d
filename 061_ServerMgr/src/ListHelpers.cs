/*
 * Converts lists and single values of several service and database model types to and from an Ice
 * BasicStream. Each list helper writes an element count and then the elements, and reads them back
 * in the same order by calling the matching single-value helper once per element. The single-value
 * helpers pass all encoding to ICEHelper.Write and ICEHelper.Read overloads, so the layout of one
 * element is decided there. A reader must consume exactly what the writer produced, element by
 * element, or every later value in the stream is misread.
 */
namespace ServerMgr
{
    using System.Collections.Generic;
    using Ice;
    using Service;

    /// <summary>
    /// Encodes a list of DefTemplateSimpleInfo as a count followed by the elements, each element
    /// going through DefTemplateSimpleInfoHelper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class DefTemplateSimpleInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, global::System.Collections.Generic.List<global::PriteLio.Service.Express.DefTemplateSimpleInfo> v__)
        {
            // A null list is sent as count 0, so after a round trip read returns an empty list,
            // never null.
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                // The count must come before the elements because read sizes its loop from it; a
                // three-item list becomes size 3 followed by three element encodings.
                os__.writeSize(v__.Count);
                global::System.Collections.Generic.IEnumerator<global::PriteLio.Service.Express.DefTemplateSimpleInfo> e__ = v__.GetEnumerator();
                while(e__.MoveNext())
                {
                    global::ServerMgr.DefTemplateSimpleInfoHelper.write(os__, e__.Current);
                }
            }
        }
        public static global::System.Collections.Generic.List<global::PriteLio.Service.Express.DefTemplateSimpleInfo> read(IceInternal.BasicStream is__)
        {
            global::System.Collections.Generic.List<global::PriteLio.Service.Express.DefTemplateSimpleInfo> v__;
            // Reads the count and checks it against the bytes left in the stream, assuming each
            // element takes at least one byte, so a corrupt or oversized count fails here instead
            // of driving the loop past the data.
            int szx__ = is__.readAndCheckSeqSize(1);
            // A new list is built on every call, including when the count is 0.
            v__ = new global::System.Collections.Generic.List<global::PriteLio.Service.Express.DefTemplateSimpleInfo>();
            for(int ix__ = 0; ix__ < szx__; ++ix__)
            {
                global::PriteLio.Service.Express.DefTemplateSimpleInfo val__;
                val__ = global::ServerMgr.DefTemplateSimpleInfoHelper.read(is__);
                v__.Add(val__);
            }
            return v__;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class EWayBillCodeDataHelper
    {
        /// <summary>
        /// Whatever ICEHelper.Read expects for EWayBillCodeData must match what this Write emits,
        /// because the list helper below relies on both staying aligned.
        /// </summary>
        public static void write(IceInternal.BasicStream os__, global::PriteLio.Service.Express.EWayBillCodeData v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static global::PriteLio.Service.Express.EWayBillCodeData read(IceInternal.BasicStream is__)
        {
            global::PriteLio.Service.Express.EWayBillCodeData v__;

            ICEHelper.Read(is__, out v__);

            return v__;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class EWayBillCodeDataListHelper
    {
        public static void write(IceInternal.BasicStream os__, global::System.Collections.Generic.List<global::PriteLio.Service.Express.EWayBillCodeData> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                // Same count-then-elements layout as the other list writers, which
                // EWayBillCodeDataListHelper.read depends on.
                os__.writeSize(v__.Count);
                global::System.Collections.Generic.IEnumerator<global::PriteLio.Service.Express.EWayBillCodeData> e__ = v__.GetEnumerator();
                while(e__.MoveNext())
                {
                    global::ServerMgr.EWayBillCodeDataHelper.write(os__, e__.Current);
                }
            }
        }
        public static global::System.Collections.Generic.List<global::PriteLio.Service.Express.EWayBillCodeData> read(IceInternal.BasicStream is__)
        {
            global::System.Collections.Generic.List<global::PriteLio.Service.Express.EWayBillCodeData> v__;
            // Same bound check as the other readers: the count may not exceed the remaining bytes.
            int szx__ = is__.readAndCheckSeqSize(1);
            v__ = new global::System.Collections.Generic.List<global::PriteLio.Service.Express.EWayBillCodeData>();
            for(int ix__ = 0; ix__ < szx__; ++ix__)
            {
                global::PriteLio.Service.Express.EWayBillCodeData val__;
                val__ = global::ServerMgr.EWayBillCodeDataHelper.read(is__);
                v__.Add(val__);
            }
            return v__;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class RegionInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, global::PriteLio.DbModel.RegionInfo v__)
        {
            // RegionInfo is encoded entirely by ICEHelper; RegionInfoListHelper calls this once
            // per list element.
            ICEHelper.Write(os__, v__);
        }

        public static global::PriteLio.DbModel.RegionInfo read(IceInternal.BasicStream is__)
        {
            global::PriteLio.DbModel.RegionInfo v__;

            ICEHelper.Read(is__, out v__);

            return v__;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class RegionInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, global::System.Collections.Generic.List<global::PriteLio.DbModel.RegionInfo> v__)
        {
            // As in the other list writers, a null list and an empty list produce identical
            // output.
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                global::System.Collections.Generic.IEnumerator<global::PriteLio.DbModel.RegionInfo> e__ = v__.GetEnumerator();
                while(e__.MoveNext())
                {
                    global::ServerMgr.RegionInfoHelper.write(os__, e__.Current);
                }
            }
        }
        public static global::System.Collections.Generic.List<global::PriteLio.DbModel.RegionInfo> read(IceInternal.BasicStream is__)
        {
            global::System.Collections.Generic.List<global::PriteLio.DbModel.RegionInfo> v__;
            // The loop count comes from the stream and has already been checked against the
            // remaining data.
            int szx__ = is__.readAndCheckSeqSize(1);
            v__ = new global::System.Collections.Generic.List<global::PriteLio.DbModel.RegionInfo>();
            for(int ix__ = 0; ix__ < szx__; ++ix__)
            {
                global::PriteLio.DbModel.RegionInfo val__;
                val__ = global::ServerMgr.RegionInfoHelper.read(is__);
                v__.Add(val__);
            }
            return v__;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class EnvironmentHelper
    {
        /// <summary>
        /// As with the other single-value helpers, both directions go through ICEHelper, so the
        /// Write and Read overloads for Environment must agree on the encoding.
        /// </summary>
        public static void write(IceInternal.BasicStream os__, global::Service.Environment v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static global::Service.Environment read(IceInternal.BasicStream is__)
        {
            global::Service.Environment v__;

            ICEHelper.Read(is__, out v__);

            return v__;
        }
    }
}
