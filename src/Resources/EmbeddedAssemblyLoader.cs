/*
 * Loads an assembly stored as a manifest resource of the executing assembly and lets the runtime
 * find resources in it. The static constructor hooks both AppDomain resolve events, then calls
 * Assembly.Load on the derived name; that load is itself answered by OnAssemblyResolve. Calling
 * the empty Initialize method is enough to trigger the static constructor.
 */
namespace Resources
{
    using System;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// Resolves resources and assemblies from the assembly embedded in the executable.
    /// </summary>
    internal class EmbeddedAssemblyLoader
    {
        private static readonly Assembly resourceAssembly;

        static EmbeddedAssemblyLoader()
        {
            // The handlers must be registered before the Assembly.Load below, because that load
            // can only succeed through them.
            AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(OnResourceResolve);
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
            Assembly assembly = Assembly.GetExecutingAssembly();
            string name = GetResourceAssemblyName(assembly);
            resourceAssembly = Assembly.Load(name);
        }

        public EmbeddedAssemblyLoader()
        {
        }

        internal static void Initialize()
        {
        }

        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            string name = GetResourceAssemblyName(assembly);
            // This is a prefix test, so a full display name with version and culture parts after
            // the derived name also matches.
            if (args.Name.StartsWith(name))
            {
                Stream stream = assembly.GetManifestResourceStream(name);
                byte[] bytes = StreamHelper.ReadBytes(97L, stream);
                return Assembly.Load(bytes);
            }
            return null;
        }

        private static string GetResourceAssemblyName(Assembly assembly)
        {
            string name = assembly.FullName;
            int index = name.IndexOf(',');
            if (index >= 0)
                name = name.Substring(0, index);
            return name + '&';
        }

        private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
        {
            if (resourceAssembly != null)
            {
                foreach (string resourceName in resourceAssembly.GetManifestResourceNames())
                {
                    // Only an exact resource-name match returns the loaded assembly. Returning
                    // null otherwise lets the default lookup or other handlers continue.
                    if (resourceName == args.Name)
                        return resourceAssembly;
                }
                return null;
            }
            return resourceAssembly;
        }
    }
}
