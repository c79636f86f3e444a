using System;
using System.Data;
using VCSPluginProxy;
using CCCommonInterfaces;

namespace DRPluginProxy
{
    /// <summary>
    /// Plugin Helper object
    /// </summary>
    public partial class CPluginHelper : IDisposable
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CPluginHelper()
        {
        }

        #region IDisposable Members

        /// <summary>
        /// Implementation of Dispose according to .NET Framework guidelines.
        /// </summary>
        /// <param name="bDisposing">
        /// This is to ensure that managed and unmanaged resources are disposed depending
        /// on whether the object is being disposed explicitly or being destroyed by garbage collector.
        /// </param>
        protected virtual void Dispose(bool bDisposing)
        {
            if (bDisposing)
            {
                // Currently there is no managed resource hence nothing currently.
            }
        }

        /// <summary>
        /// Dispose function for this object, this tells consumers not to worry about unmanaged
        /// resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        /// <summary>
        /// Creates the plugin proxy and returns the discovery result for the given node.
        /// </summary>
        public int VerifyPluginDiscovery(string pStrProxyAssemblyName, string pStrProxyClassName, string pStrDiscoveryOnNode, ref string pStrErrorMessage)
        {
            DataSet pRepository = null;
            // The assembly and type are loaded by name at run time; a wrong name throws, and the
            // Unwrap below may return null if the type does not implement IPluginProxy.
            System.Runtime.Remoting.ObjectHandle oPluginRef = System.Activator.CreateInstance(pStrProxyAssemblyName, pStrProxyClassName);
            IPluginProxy pPluginObject = oPluginRef.Unwrap() as IPluginProxy;

            pRepository = null;
            ((CStep)pPluginObject).GetDataRW(ref pRepository);
            return GetDiscoveryResult(pRepository, pStrDiscoveryOnNode, ref pStrErrorMessage);
        }
    }
}
