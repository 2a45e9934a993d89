/*
 * Resolves dependency assemblies that are embedded in this assembly as manifest resources when the
 * runtime cannot find them on its own. Attach subscribes ResolveAssembly to the current
 * AppDomain's AssemblyResolve event a single time. Each request first checks a cache of names that
 * failed before, and then the assemblies already loaded in the domain. Only after that does it
 * look in the embedded resources, turning the requested name into a lowercase key
 * (culture-prefixed when a culture is set) that assemblyNames maps to a resource name. Resources
 * ending in ".compressed" are Deflate-inflated into memory before being handed to Assembly.Load.
 */
namespace Costura
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.IO.Compression;
    using System.Reflection;
    using System.Threading;
    using IL = System.Collections.Generic.Dictionary<string, string>;

    static class AssemblyLoader
    {
        /// <summary>
        /// Guards nullCache, because AssemblyResolve can be raised on several threads at once.
        /// </summary>
        static readonly object nullCacheLock = new object();
        /// <summary>
        /// Full requested names that could not be resolved from resources; later requests for the
        /// same name return null at once instead of reading resources again.
        /// </summary>
        static readonly Dictionary<string, bool> nullCache = new Dictionary<string, bool>();
        /// <summary>
        /// Key is the lowercase simple name, prefixed by "culture." for satellite requests; value
        /// is the manifest resource name passed to LoadStream.
        /// </summary>
        static readonly Dictionary<string, string> assemblyNames = new Dictionary<string, string>();
        static readonly Dictionary<string, string> symbolNames = new Dictionary<string, string>();
        /// <summary>
        /// 0 until Attach first runs, then 1; Interlocked keeps the handler from being subscribed
        /// twice.
        /// </summary>
        static int isAttached;

        /// <summary>
        /// A null culture maps to "", the same Name the invariant culture has, so neutral and
        /// culture-less names compare equal.
        /// </summary>
        static string CultureToString(System.Globalization.CultureInfo culture)
        {
            if (culture == null)
            {
                return "";
            }

            return culture.Name;
        }

        /// <summary>
        /// Matches on simple name and culture only, ignoring case; version and public key token are
        /// not compared, so any loaded version satisfies the request.
        /// </summary>
        static Assembly ReadExistingAssembly(AssemblyName name)
        {
            var assemblies = AppDomain.CurrentDomain.GetAssemblies();

            foreach (var assembly in assemblies)
            {
                var assemblyName = assembly.GetName();
                if (string.Equals(assemblyName.Name, name.Name, StringComparison.InvariantCultureIgnoreCase) &&
                    string.Equals(CultureToString(assemblyName.CultureInfo), CultureToString(name.CultureInfo), StringComparison.InvariantCultureIgnoreCase))
                {
                    return assembly;
                }
            }

            return null;
        }
        
        static void CopyTo(Stream source, Stream destination)
        {
            byte[] buffer = new byte[81920];
            int read;
            // Read returns 0 only at the end of the source, which ends the loop; a short read
            // copies just the bytes it returned.
            while ((read = source.Read(buffer, 0, buffer.Length)) != 0)
            {
                destination.Write(buffer, 0, read);
            }
        }

        static Stream LoadStream(string fullname)
        {
            var executingAssembly = Assembly.GetExecutingAssembly();
            // Compressed resources are inflated fully into a MemoryStream and rewound to position
            // 0; the resource and Deflate streams are disposed by the using blocks, and the caller
            // owns the returned MemoryStream.
            if (fullname.EndsWith(".compressed"))
            {
                using (var arch = executingAssembly.GetManifestResourceStream(fullname))
#pragma warning disable CA2000 // Dispose objects before losing scope
                using (var gzip = new DeflateStream(arch, CompressionMode.Decompress))
                {
                    var ms = new MemoryStream();
                    CopyTo(gzip, ms);
                    ms.Position = 0;
#pragma warning restore CA2000 // Dispose objects before losing scope
                    return ms;
                }
            }
            // Uncompressed resources are returned directly; GetManifestResourceStream returns null
            // when no resource has that name.
            return executingAssembly.GetManifestResourceStream(fullname);
        }

        static Stream LoadStream(IL resourceNames, string name)
        {
            // A missing key yields null, which ReadFromEmbeddedResources treats as "not embedded
            // here".
            if (resourceNames.TryGetValue(name, out var fullName))
            {
                return LoadStream(fullName);
            }

            return null;
        }

        static byte[] ReadStream(Stream stream)
        {
            // The buffer is sized from stream.Length and filled by one Read call, so the stream
            // must report its length, as the MemoryStream from LoadStream does.
            var buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);
            return buffer;
        }
        
        static Assembly ReadFromEmbeddedResources(IL assemblyNames, IL symbolNames, AssemblyName requestedAssemblyName)
        {
            // Example: a request for "NAudio, Culture=neutral" gives key "naudio"; "Foo.resources,
            // Culture=de" gives "de.foo.resources".
            var assemblyName = requestedAssemblyName.Name.ToLowerInvariant();
            if (requestedAssemblyName.CultureInfo != null && !string.IsNullOrEmpty(requestedAssemblyName.CultureInfo.Name))
            {
                assemblyName = string.Format("{0}.{1}", requestedAssemblyName.CultureInfo.Name, assemblyName);
            }
            
            byte[] assemblyData;
            using (var stream = LoadStream(assemblyNames, assemblyName))
            {
                if (stream == null)
                {
                    return null;
                }
                assemblyData = ReadStream(stream);
            }

            // When a symbol resource exists under the same key, the assembly is loaded together
            // with its symbols; otherwise only the assembly bytes are loaded.
            using (var stream = LoadStream(symbolNames, assemblyName))
            {
                if (stream != null)
                {
                    var symbolData = ReadStream(stream);
                    return Assembly.Load(assemblyData, symbolData);
                }
            }

            return Assembly.Load(assemblyData);
        }

        /// <summary>
        /// Order: failure cache, then assemblies already loaded, then embedded resources, then (for
        /// retargetable names only) a normal load.
        /// </summary>
        public static Assembly ResolveAssembly(object sender, ResolveEventArgs e)
        {
            lock (nullCacheLock)
            {
                if (nullCache.ContainsKey(e.Name))
                {
                    return null;
                }
            }

            var name = new AssemblyName(e.Name);
            
            // Returning an already loaded match avoids Assembly.Load(byte[]) creating a second,
            // separate copy of the same assembly.
            var existingAssembly = ReadExistingAssembly(name);
            if (existingAssembly != null)
            {
                return existingAssembly;
            }
            
            var assembly = ReadFromEmbeddedResources(assemblyNames, symbolNames, name);
            
            if (assembly == null)
            {
                // The failure is cached before the retargetable fallback, so a later request for
                // this name returns null even if that fallback succeeded.
                lock (nullCacheLock)
                {
                    nullCache[e.Name] = true;
                }

                // Only retargetable names get a regular Assembly.Load attempt; for others, null
                // tells the runtime resolution failed.
                if ((name.Flags & AssemblyNameFlags.Retargetable) != 0)
                {
                    assembly = Assembly.Load(name);
                }
            }

            return assembly;
        }

        [SuppressMessage("Microsoft.Usage", "CA1807:AvoidUnnecessaryStringCreation", MessageId = "costura.")]
        static AssemblyLoader()
        {
            assemblyNames.Add("bytesize", "costura.bytesize.dll.compressed");
            assemblyNames.Add("metroframework.design", "costura.metroframework.design.dll.compressed");
            assemblyNames.Add("metroframework", "costura.metroframework.dll.compressed");
            assemblyNames.Add("metroframework.fonts", "costura.metroframework.fonts.dll.compressed");
            assemblyNames.Add("microsoft.windowsapicodepack", "costura.microsoft.windowsapicodepack.dll.compressed");
            assemblyNames.Add("microsoft.windowsapicodepack.shell", "costura.microsoft.windowsapicodepack.shell.dll.compressed");
            assemblyNames.Add("naudio", "costura.naudio.dll.compressed");
            assemblyNames.Add("newtonsoft.json", "costura.newtonsoft.json.dll.compressed");
        }

        [SuppressMessage("Microsoft.Usage", "CA2207:InitializeValueTypeStaticFieldsInline", Justification = "Required for ILMerge.")]
        public static void Attach()
        {
            // Exchange returns the previous value, so a second or later call sees 1 and returns
            // without subscribing again.
            if (Interlocked.Exchange(ref isAttached, 1) == 1)
            {
                return;
            }

            AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;
        }
    }
}
