/*
 * Loads a logic assembly from a .dll and its matching .pdb into a fresh AssemblyLoadContext and
 * creates one IScript instance from it by type name. Every failure is logged and yields null, from
 * a missing file to a type that is absent or doesn't implement IScript.
 */
using System;
using System.Reflection;
using System.IO;
using System.Runtime.Loader;

namespace Welritra
{
    public static class ScriptLoader
    {
        public static IScript LoadServerLogicDll(string strDllFile, string scriptTypeName)
        {
            TraceLog.Debug("ScriptLoader.LoadServerLogicDll file {0} type {1}", strDllFile, scriptTypeName);
            try
            {
                // A new context per call lets the same file be loaded again as a separate
                // assembly.
                MyAssemblyLoadContext loader = new MyAssemblyLoadContext();
                FileStream dllFileStream = new FileStream(strDllFile + ".dll", FileMode.Open, FileAccess.Read);
                FileStream pdbFileStream = new FileStream(strDllFile + ".pdb", FileMode.Open, FileAccess.Read);
                // Both streams are read during LoadFromStream, so they are disposed right after
                // it.
                Assembly asm = loader.LoadFromStream(dllFileStream, pdbFileStream);
                dllFileStream.Dispose();
                pdbFileStream.Dispose();

                if (asm == null)
                {
                    TraceLog.Error("ScriptLoader Load ServerDll {0} failed", strDllFile);
                    return null;
                }

                TraceLog.Debug("ScriptLoader Load ServerDll success");

                // 获取class并实例化
                object obj = asm.CreateInstance(scriptTypeName);
                // CreateInstance needs the full type name and a public parameterless constructor.
                // An unknown name gives null, which this cast treats the same as a type that isn't
                // an IScript.
                IScript script = obj as IScript;
                if (script == null)
                {
                    TraceLog.Error("ScriptLoader CreateInstance, class {0} failed", scriptTypeName);
                    return null;
                }

                TraceLog.Debug("ScriptLoader CreateInstance class {0} success", scriptTypeName);
                return script;
            }
            catch (Exception excp)
            {
                TraceLog.Exception(excp);
            }

            return null;
        }

        /// <summary>
        /// Dependencies of the loaded assembly are resolved through Assembly.Load rather than from
        /// files beside the script.
        /// </summary>
        public class MyAssemblyLoadContext : AssemblyLoadContext
        {
            protected override Assembly Load(AssemblyName assemblyName)
            {
                return Assembly.Load(assemblyName);
            }
        }
    }
}
