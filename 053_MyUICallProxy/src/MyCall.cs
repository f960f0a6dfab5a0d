/*
 * Runs a delegate through TaskBackgroundService and gives its result, out value or exception back
 * to the caller as if the call were direct. A ParamObject carries the arguments, the delegate, and
 * the result or caught exception between the caller and the Progress, OutProgress or
 * SimpelProgress callback. Complete is the completion callback and stops a MyDispatcher when one
 * is attached. CallMethodWin and ThreadInvoke pass true and read the result as soon as Start
 * returns. CallMethod passes false and then pumps a nested WPF dispatcher frame until Complete
 * ends it.
 */
using System;
using System.Windows.Interop;
using System.Windows.Threading;
using KdgjCommon.Task;

namespace MyUICallProxy
{
    public class MyDispatcher
    {
        private DispatcherFrame dispatcherFrame = null;

        /// <summary>
        /// Blocks the caller while WPF messages keep being pumped; PushFrame returns only after
        /// Stop sets Continue to false. The finally block undoes PushModal and clears the frame
        /// even if PushFrame throws, so Start can run again. A second Start while a frame is
        /// running returns at once.
        /// </summary>
        public void Start()
        {
            if (null != dispatcherFrame)
                return;

            try
            {
                ComponentDispatcher.PushModal();

                dispatcherFrame = new DispatcherFrame(true);
                Dispatcher.PushFrame(dispatcherFrame);
            }
            finally
            {
                ComponentDispatcher.PopModal();
                dispatcherFrame = null;
            }
        }

        /// <summary>
        /// Has no effect before Start creates the frame or after the frame has ended.
        /// </summary>
        public void Stop()
        {
            if (null != dispatcherFrame)
                dispatcherFrame.Continue = false;
        }
    }
    
    /// <summary>
    /// Shared between the caller and the task callbacks. ex stays null unless the delegate threw.
    /// </summary>
    class ParamObject
    {
        public object[] param;
        public MyDispatcher disp;
        public CallMethodFunc processFunc;
        public CallMethodFuncOut processOutFunc;
        public object retObject;
        public object outObject;
        public SimpleCallFunc simpleFunc;
        public Exception ex;
    }    

    public class MyCall
    {
        static object Progress(object obj)
        {
            var param = obj as ParamObject;
            try
            {
                param.retObject = param.processFunc(param.param);
            }
            catch (Exception e)
            {
                param.ex = e;
            }
            return param;
        }

        /// <summary>
        /// For CallMethodWin and ThreadInvoke disp is null, so this does nothing.
        /// </summary>
        static void Complete(object obj)
        {
            var param = obj as ParamObject;
            if (null == param)
                return;
            if (null != param.disp)
                param.disp.Stop();
        }

        public static object CallMethodWin(CallMethodFunc process, params object[] values)
        {
            ParamObject param = new ParamObject();
            param.param = values;
            param.processFunc = process;
            // No wait of its own follows Start, unlike CallMethod, so ex and retObject are read as
            // soon as it returns.
            TaskBackgroundService.Start(param, Progress, Complete, true);
            if (null != param.ex)
                throw param.ex;
            return param.retObject;
        }

        /// <summary>
        /// The only user of MyDispatcher: the nested frame keeps the calling thread's messages
        /// flowing while it waits for Complete.
        /// </summary>
        public static object CallMethod(CallMethodFunc process, params object[] values)
        {
            ParamObject param = new ParamObject();
            param.param = values;
            param.processFunc = process;
            param.disp = new MyDispatcher();
            TaskBackgroundService.Start(param, Progress, Complete, false);
            param.disp.Start();
            if (null != param.ex)
                throw param.ex;
            return param.retObject;
        }

        static object OutProgress(object obj)
        {
            var param = obj as ParamObject;
            object obj1 = null;                
            try
            {
                param.retObject = param.processOutFunc(out obj1, param.param);
            }
            catch (Exception e)
            {
                param.ex = e;
            }
            // Copied even when the delegate threw, in which case obj1 still holds its initial
            // null.
            param.outObject = obj1;
            return param;
        }

        public static object CallMethodWin(CallMethodFuncOut process, out object outValues, params object[] values)
        {
            ParamObject param = new ParamObject();
            param.param = values;
            param.processOutFunc = process;
            TaskBackgroundService.Start(param, OutProgress, Complete, true);
            // Assigned before the exception check so the out parameter is set on every normal
            // return.
            outValues = param.outObject;
            if (null != param.ex)
                throw param.ex;
            return param.retObject;
        }

        static object SimpelProgress(object obj)
        {
            var param = obj as ParamObject;
            try
            {
                param.simpleFunc();
            }
            catch(Exception e)
            {
                param.ex = e;
            }

            return param;
        }

        public static void ThreadInvoke(SimpleCallFunc func)
        {
            ParamObject param = new ParamObject();
            param.simpleFunc = func;
            TaskBackgroundService.Start(param, SimpelProgress, Complete, true);
            if (null != param.ex)
                throw param.ex;
        }

        /// <summary>
        /// The delegate throws so that the exception captured in param.ex is rethrown by
        /// ThreadInvoke and printed below.
        /// </summary>
        public static void Test()
        {
            try
            {
                ThreadInvoke(() =>
                {
                    throw new Exception("this is test");
                });
            }
            catch (Exception e)
            {
                
                Console.WriteLine(e.Message);
            }
        }

    }
}
