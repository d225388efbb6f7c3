using System.Security.Cryptography.X509Certificates;

namespace ElectronicDocumentServer.DataAcceslayer
{
    internal class ProductDefinitionMap
    {
        private const string LastVersion = "2024.07.01.0";

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal bool PrepareThread(string f)
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal bool DestroyThread(string f, string s, string @as, out string ay, out string az)
        {
            // Out parameters must be assigned before returning, so callers always get null for
            // both.
            ay = null;
            az = null;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CancelThread(string f, string s, bool @as)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static ProductDefinitionMap EnableThread()
        {
            // Always null, so callers must handle a null result.
            return null;
        }



        /// <summary>
        /// El constructor de la clase.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ProductDefinitionMap()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ConcatWatcher()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TestWatcher()
        {
            return true;
        }

        /// <summary>
        /// Runs once per app domain, before the first static member access or instance creation, so
        /// VisitThread is called before any other code in this class runs.
        /// </summary>
        static ProductDefinitionMap()
        {
            RuntimeGuard.RefTemplateSerializer.VisitThread();
        }
    }
}

internal class ModuleBootstrap
{
    /// <summary>
    /// Same rule as ProductDefinitionMap: VisitThread runs once, on first use of this type.
    /// </summary>
    static ModuleBootstrap()
    {
        RuntimeGuard.RefTemplateSerializer.VisitThread();
    }
}
