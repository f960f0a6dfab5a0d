namespace ServerMgr
{
    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class SyncResultHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.SyncResult v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.Service.SyncResult read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.SyncResult v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class StoreInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                System.Collections.Generic.IEnumerator<PriteLio.DbModel.StoreInfo> ePos__ = v__.GetEnumerator();
                while(ePos__.MoveNext())
                {
                    StoreInfoHelper.write(os__, ePos__.Current);
                }
            }
        }

        public static System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> v__;
            int szpos__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.DbModel.StoreInfo>();
            for(int spos__ = 0; spos__ < szpos__; spos__++)
            {
                v__.Add(StoreInfoHelper.read(is__));
            }
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class MallInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.DbModel.MallInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.DbModel.MallInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.DbModel.MallInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class MallInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.DbModel.MallInfo> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                System.Collections.Generic.IEnumerator<PriteLio.DbModel.MallInfo> ePos__ = v__.GetEnumerator();
                while(ePos__.MoveNext())
                {
                    MallInfoHelper.write(os__, ePos__.Current);
                }
            }
        }

        public static System.Collections.Generic.List<PriteLio.DbModel.MallInfo> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.DbModel.MallInfo> v__;
            int szpos__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.DbModel.MallInfo>();
            for(int spos__ = 0; spos__ < szpos__; spos__++)
            {
                v__.Add(MallInfoHelper.read(is__));
            }
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class StoreTypeHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.DbModel.StoreType v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.DbModel.StoreType read(IceInternal.BasicStream is__)
        {
            PriteLio.DbModel.StoreType v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class StoreTypeListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.DbModel.StoreType> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                System.Collections.Generic.IEnumerator<PriteLio.DbModel.StoreType> ePos__ = v__.GetEnumerator();
                while(ePos__.MoveNext())
                {
                    StoreTypeHelper.write(os__, ePos__.Current);
                }
            }
        }

        public static System.Collections.Generic.List<PriteLio.DbModel.StoreType> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.DbModel.StoreType> v__;
            int szpos__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.DbModel.StoreType>();
            for(int spos__ = 0; spos__ < szpos__; spos__++)
            {
                v__.Add(StoreTypeHelper.read(is__));
            }
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class SellerInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.DbModel.SellerInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.DbModel.SellerInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.DbModel.SellerInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class SellerInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.DbModel.SellerInfo> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                System.Collections.Generic.IEnumerator<PriteLio.DbModel.SellerInfo> ePos__ = v__.GetEnumerator();
                while(ePos__.MoveNext())
                {
                    SellerInfoHelper.write(os__, ePos__.Current);
                }
            }
        }

        public static System.Collections.Generic.List<PriteLio.DbModel.SellerInfo> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.DbModel.SellerInfo> v__;
            int szpos__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.DbModel.SellerInfo>();
            for(int spos__ = 0; spos__ < szpos__; spos__++)
            {
                v__.Add(SellerInfoHelper.read(is__));
            }
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class EmployeeStoreHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.DbModel.EmployeeStore v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.DbModel.EmployeeStore read(IceInternal.BasicStream is__)
        {
            PriteLio.DbModel.EmployeeStore v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class EmployeeStoreListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                System.Collections.Generic.IEnumerator<PriteLio.DbModel.EmployeeStore> ePos__ = v__.GetEnumerator();
                while(ePos__.MoveNext())
                {
                    EmployeeStoreHelper.write(os__, ePos__.Current);
                }
            }
        }

        public static System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> v__;
            int szpos__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore>();
            for(int spos__ = 0; spos__ < szpos__; spos__++)
            {
                v__.Add(EmployeeStoreHelper.read(is__));
            }
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ClientInitDataHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.ClientInitData v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.Service.ClientInitData read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.ClientInitData v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class RegisterInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.RegisterInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.Service.RegisterInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.RegisterInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class LoginResultInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.LoginResultInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.Service.LoginResultInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.LoginResultInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class LoginEndpointInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.LoginEndpointInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.Service.LoginEndpointInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.LoginEndpointInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class RegisterInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.Service.RegisterInfo> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                System.Collections.Generic.IEnumerator<PriteLio.Service.RegisterInfo> ePos__ = v__.GetEnumerator();
                while(ePos__.MoveNext())
                {
                    RegisterInfoHelper.write(os__, ePos__.Current);
                }
            }
        }

        public static System.Collections.Generic.List<PriteLio.Service.RegisterInfo> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.Service.RegisterInfo> v__;
            int szpos__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.Service.RegisterInfo>();
            for(int spos__ = 0; spos__ < szpos__; spos__++)
            {
                v__.Add(RegisterInfoHelper.read(is__));
            }
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class EmployeeDataHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.EmployeeData v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.Service.EmployeeData read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.EmployeeData v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class EmployeeDataListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.Service.EmployeeData> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                System.Collections.Generic.IEnumerator<PriteLio.Service.EmployeeData> ePos__ = v__.GetEnumerator();
                while(ePos__.MoveNext())
                {
                    EmployeeDataHelper.write(os__, ePos__.Current);
                }
            }
        }

        public static System.Collections.Generic.List<PriteLio.Service.EmployeeData> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.Service.EmployeeData> v__;
            int szpos__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.Service.EmployeeData>();
            for(int spos__ = 0; spos__ < szpos__; spos__++)
            {
                v__.Add(EmployeeDataHelper.read(is__));
            }
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class RoleDataHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.RoleData v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.Service.RoleData read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.RoleData v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class RoleDataListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.Service.RoleData> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                System.Collections.Generic.IEnumerator<PriteLio.Service.RoleData> ePos__ = v__.GetEnumerator();
                while(ePos__.MoveNext())
                {
                    RoleDataHelper.write(os__, ePos__.Current);
                }
            }
        }

        public static System.Collections.Generic.List<PriteLio.Service.RoleData> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.Service.RoleData> v__;
            int szpos__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.Service.RoleData>();
            for(int spos__ = 0; spos__ < szpos__; spos__++)
            {
                v__.Add(RoleDataHelper.read(is__));
            }
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TableSynOutHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.ServiceModel.TableSynOut v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.ServiceModel.TableSynOut read(IceInternal.BasicStream is__)
        {
            PriteLio.ServiceModel.TableSynOut v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TableSynOutListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.ServiceModel.TableSynOut> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                System.Collections.Generic.IEnumerator<PriteLio.ServiceModel.TableSynOut> ePos__ = v__.GetEnumerator();
                while(ePos__.MoveNext())
                {
                    TableSynOutHelper.write(os__, ePos__.Current);
                }
            }
        }

        public static System.Collections.Generic.List<PriteLio.ServiceModel.TableSynOut> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.ServiceModel.TableSynOut> v__;
            int szpos__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.ServiceModel.TableSynOut>();
            for(int spos__ = 0; spos__ < szpos__; spos__++)
            {
                v__.Add(TableSynOutHelper.read(is__));
            }
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TableSynInHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.ServiceModel.TableSynIn v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.ServiceModel.TableSynIn read(IceInternal.BasicStream is__)
        {
            PriteLio.ServiceModel.TableSynIn v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TableSynInListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.ServiceModel.TableSynIn> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                System.Collections.Generic.IEnumerator<PriteLio.ServiceModel.TableSynIn> ePos__ = v__.GetEnumerator();
                while(ePos__.MoveNext())
                {
                    TableSynInHelper.write(os__, ePos__.Current);
                }
            }
        }

        public static System.Collections.Generic.List<PriteLio.ServiceModel.TableSynIn> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.ServiceModel.TableSynIn> v__;
            int szpos__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.ServiceModel.TableSynIn>();
            for(int spos__ = 0; spos__ < szpos__; spos__++)
            {
                v__.Add(TableSynInHelper.read(is__));
            }
            return v__;
        }
    }
}
