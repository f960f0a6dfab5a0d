namespace ServerMgr
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ServiceException : Ice.UserException
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public ServiceException()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public ServiceException(System.Exception ex__) :
            base(ex__)
        {
        }

        private void initDM__(Service.OperException ex)
        {
            this.ex = ex;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public ServiceException(Service.OperException ex)
        {
            initDM__(ex);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public ServiceException(Service.OperException ex, System.Exception ex__) : base(ex__)
        {
            initDM__(ex);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public Service.OperException ex;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public override string ice_name()
        {
            return "ServerMgr::ServiceException";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public override int GetHashCode()
        {
            int h__ = 5381;
            IceInternal.HashUtil.hashAdd(ref h__, "::ServerMgr::ServiceException");
            IceInternal.HashUtil.hashAdd(ref h__, ex);
            return h__;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public override bool Equals(object other__)
        {
            if(other__ == null)
            {
                return false;
            }
            if(object.ReferenceEquals(this, other__))
            {
                return true;
            }

            ServiceException o__ = other__ as ServiceException;
            if((object)o__ == null)
            {
                return false;
            }
            if(this.ex == null)
            {
                if(o__.ex != null)
                {
                    return false;
                }
            }
            else
            {
                if(!this.ex.Equals(o__.ex))
                {
                    return false;
                }
            }

            return true;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public static bool operator==(ServiceException lhs__, ServiceException rhs__)
        {
            return object.Equals(lhs__, rhs__);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public static bool operator!=(ServiceException lhs__, ServiceException rhs__)
        {
            return !object.Equals(lhs__, rhs__);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        protected override void writeImpl__(IceInternal.BasicStream os__)
        {
            os__.startWriteSlice("::ServerMgr::ServiceException", -1, true);
            OperExceptionHelper.write(os__, ex);
            os__.endWriteSlice();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        protected override void readImpl__(IceInternal.BasicStream is__)
        {
            is__.startReadSlice();
            ex = OperExceptionHelper.read(is__);
            is__.endReadSlice();
        }
    }
}
