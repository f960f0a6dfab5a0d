/*
 * Runs a menu command by loading an assembly from the application's base directory, creating an
 * instance of a named class in it, and calling a named method on that instance. A lazily created
 * singleton keeps a cache of instances keyed by class name, so each class is created once and
 * reused by later commands. ExecuteCommand gets the object through GetClassInstance, which checks
 * the cache first and falls back to LoadLibrary to load, create and store a new instance.
 */
using System;
using System.Collections;
using System.Reflection;
using System.IO;
using PriteLio.DbModel;

namespace MainWindow.RibbonMenu
{
    public class RibbonCommand
    {
        private static RibbonCommand instance;
        private static object lockObj = new object();
        public static RibbonCommand Instance
        {
            get
            {
                if (instance == null)
                {
                    // The second null test inside the lock stops two threads that both saw null
                    // from each creating an instance.
                    lock (lockObj)
                    {
                        if (instance == null)
                        {
                            instance = new RibbonCommand();
                        }
                    }
                }

                return instance;
            }
        }
        /// <summary>
        /// Keyed by class name alone, so two DLLs that expose the same class name share whichever
        /// instance was cached first.
        /// </summary>
        private Hashtable ClassHashTable = null;


        private RibbonCommand()
        {
            ClassHashTable = new Hashtable();
        }



        private object LoadLibrary(string dllName, string className)
        {
            string dllFullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dllName);
            Assembly asm = Assembly.LoadFrom(dllFullPath);
            // CreateInstance gives null when the type is not found; null is not cached, so the
            // next command for that class loads the assembly again.
            object obj = asm.CreateInstance(className);
            if (obj != null)
            {
                ClassHashTable.Add(className, obj);
            }

            return obj;
        }


        private object GetClassInstance(String dllName, String className)
        {
            // Blank names give null, which ExecuteCommand treats as nothing to run.
            if (string.IsNullOrWhiteSpace(dllName) || string.IsNullOrWhiteSpace(className))
            {
                return null;
            }
            if (ClassHashTable.ContainsKey(className))
            {
                return ClassHashTable[className];
            }

            return LoadLibrary(dllName, className);
        }



        internal void ExecuteCommand(RibbonMenuDefaultConfig module)
        {
            var obj = GetClassInstance(module.DllName, module.ClassName);
            if (obj != null)
            {
                Type type = obj.GetType();
                MethodInfo methodinfo = type.GetMethod(module.MethodName);

                FastInvokeHandler fastInvoker = FastMethodInvoker.GetMethodInvoker(methodinfo);
                if (fastInvoker != null)
                {
                    // The argument array always holds exactly one element, module.Parameter.
                    fastInvoker(obj, new object[] { module.Parameter });
                }
            }

        }
    }
}
