// Stand-in for the wizard framework's path and resource helpers (CommonUtility): the install path is
// the setting DR_INSTALL_DIR; the resource DLL is not here, so a resource or message lookup returns a
// text made of its id and its arguments.
using System;
using System.IO;
using System.Linq;
using StubSupport;

namespace CommonUtility
{
    public class CCCFPathManager
    {
        /// <summary>DR_INSTALL_DIR, ending with a separator (empty when unset: the current folder).</summary>
        public string GetInstallPath()
        {
            string dir = Environment.GetEnvironmentVariable("DR_INSTALL_DIR") ?? "";
            return dir.Length == 0 || dir.EndsWith("/") || dir.EndsWith("\\") ? dir : dir + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// The resource folder of a locale or application id, INSTALL/Resources/ID/, written as paths
        /// are on this machine (the framework on Windows writes INSTALL\Resources\ID\).
        /// </summary>
        public string GetResourceFolderPath(int id)
        {
            return Path.Combine(GetInstallPath(), "Resources", id.ToString()) + Path.DirectorySeparatorChar;
        }

        /// <summary>A new file name in the temp folder with the given extension.</summary>
        public string GetTempFileWithExt(string ext)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "." + ext);
        }
    }

    public class CMngResource
    {
        public CMngResource(string module, uint lcid) { }

        public int GetMessageString(int id, ref string msg, object[] args)
        {
            msg = ResourceText.Of(id, args);
            return 0;
        }
    }

    public static class CMngResourceUtil
    {
        /// <summary>The module's resource file for a locale: INSTALL/Resources/LCID/MODULE.dll.</summary>
        public static int GetModuleResourceFilePath(string module, ref string path, uint lcid)
        {
            path = new CCCFPathManager().GetResourceFolderPath((int)lcid) + module + ".dll";
            return 0;
        }
    }
}

namespace StubSupport
{
    internal static class ResourceText
    {
        /// <summary>The id, then the arguments: "ID" or "ID: ARG, ARG".</summary>
        internal static string Of(object id, params object[] args)
        {
            return args == null || args.Length == 0 ? id.ToString() : id + ": " + string.Join(", ", args.Select(a => a ?? ""));
        }
    }
}
