/*
 * Resolves assembly load requests for a fixed set of libraries that are stored as resources inside
 * the executing assembly. Attach hooks ResolveAssembly to the current AppDomain's AssemblyResolve
 * event, so the runtime calls it whenever normal probing fails. ResolveAssembly first reuses a
 * matching assembly that is already loaded. Otherwise it looks up the lowercase simple name in the
 * assemblyNames and symbolNames tables filled by the static constructor, decompresses the matching
 * resources and loads them from bytes. Requested names that no resource matches are remembered in
 * nullCache, so later requests for them return null at once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using Costura;

namespace Costura
{
    internal static class AssemblyLoader
    {
        /// <summary>
        /// Holds full requested assembly names for which no embedded resource was found; only the
        /// keys matter, and ResolveAssembly returns null for any name already here without
        /// searching again.
        /// </summary>
        static readonly Dictionary<string, bool> nullCache = new Dictionary<string, bool>();
        /// <summary>
        /// Maps a lowercase simple name, prefixed by a culture name for satellite assemblies, to
        /// the manifest resource holding the compressed library.
        /// </summary>
        static readonly Dictionary<string, string> assemblyNames = new Dictionary<string, string>();
        /// <summary>
        /// Uses the same keys as assemblyNames but maps them to compressed debug symbols; a key
        /// missing here only means the library loads without symbols.
        /// </summary>
        static readonly Dictionary<string, string> symbolNames = new Dictionary<string, string>();

        /// <summary>
        /// Every key is lowercase to match the lowered name that ReadFromEmbeddedResources builds;
        /// Dictionary.Add throws on a duplicate key, so each name can be registered only once.
        /// </summary>
        static AssemblyLoader()
        {
            assemblyNames.Add("misadex.datasource", "costura.misadex.datasource.dll.zip");
            symbolNames.Add("misadex.datasource", "costura.misadex.datasource.pdb.zip");
            assemblyNames.Add("misadex.infrastructure.async", "costura.misadex.infrastructure.async.dll.zip");
            symbolNames.Add("misadex.infrastructure.async", "costura.misadex.infrastructure.async.pdb.zip");
            assemblyNames.Add("misadex.infrastructure", "costura.misadex.infrastructure.dll.zip");
            symbolNames.Add("misadex.infrastructure", "costura.misadex.infrastructure.pdb.zip");
            assemblyNames.Add("misadex.localdata", "costura.misadex.localdata.dll.zip");
            symbolNames.Add("misadex.localdata", "costura.misadex.localdata.pdb.zip");
            assemblyNames.Add("misadex.modules.contract", "costura.misadex.modules.contract.dll.zip");
            symbolNames.Add("misadex.modules.contract", "costura.misadex.modules.contract.pdb.zip");
            assemblyNames.Add("misadex.modules.contractualdata", "costura.misadex.modules.contractualdata.dll.zip");
            symbolNames.Add("misadex.modules.contractualdata", "costura.misadex.modules.contractualdata.pdb.zip");
            assemblyNames.Add("misadex.vault", "costura.misadex.vault.dll.zip");
            symbolNames.Add("misadex.vault", "costura.misadex.vault.pdb.zip");
        }

        /// <summary>
        /// Turns a null culture into an empty string, so a neutral assembly compares equal whether
        /// its CultureInfo is null or the invariant culture, whose Name is also empty.
        /// </summary>
        static string CultureToString(CultureInfo culture)
        {
            if (culture == null)
            {
                return "";
            }
            return culture.Name;
        }

        static Assembly ReadExistingAssembly(AssemblyName name)
        {
            var currentDomain = AppDomain.CurrentDomain;
            var assemblies = currentDomain.GetAssemblies();

            foreach (var assembly in assemblies)
            {
                var assemblyName = assembly.GetName();

                // Matches on simple name and culture only, ignoring version and public key token,
                // so an already loaded copy is returned even if its version differs from the one
                // requested.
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
            // Uses 81920 bytes, the same chunk size that Stream.CopyTo uses by default; the loop
            // ends when Read returns 0 at the end of the stream.
            var buffer = new byte[81920];
            int read;
            while ((read = source.Read(buffer, 0, buffer.Length)) != 0)
            {
                destination.Write(buffer, 0, read);
            }
        }

        static Stream LoadStream(string fullname)
        {
            var executingAssembly = Assembly.GetExecutingAssembly();
            // Resources ending in .zip hold raw deflate data, read through DeflateStream rather
            // than as a zip archive; the output is copied into a MemoryStream and rewound to 0, so
            // callers get a seekable stream with a known Length, which ReadStream relies on.
            if (fullname.EndsWith(".zip"))
            {
                using (var stream = executingAssembly.GetManifestResourceStream(fullname))
                using (var deflateStream = new DeflateStream(stream, CompressionMode.Decompress))
                {
                    var memStream = new MemoryStream();
                    CopyTo(deflateStream, memStream);
                    memStream.Position = 0;
                    return memStream;
                }
            }
            // Other names return the raw resource stream, which is null when no resource has that
            // name.
            return executingAssembly.GetManifestResourceStream(fullname);
        }

        static Stream LoadStream(Dictionary<string, string> resourceNames, string name)
        {
            string resourceName;
            // A name that is not in the table gives null, which ReadFromEmbeddedResources treats
            // as a missing assembly or as missing symbols.
            if (resourceNames.TryGetValue(name, out resourceName))
            {
                return LoadStream(resourceName);
            }

            return null;
        }

        static byte[] ReadStream(Stream stream)
        {
            // Sizes the buffer from Length, so the stream must be seekable; the MemoryStream that
            // LoadStream returns meets this.
            var buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);
            return buffer;
        }

        static Assembly ReadFromEmbeddedResources(Dictionary<string, string> assemblyNames, Dictionary<string, string> symbolNames, AssemblyName requestedAssemblyName)
        {
            // The culture "fr" with "MisaDex.Vault" gives the key "fr.misadex.vault".
            var assemblyName = requestedAssemblyName.Name.ToLowerInvariant();
            if (requestedAssemblyName.CultureInfo != null && !String.IsNullOrEmpty(requestedAssemblyName.CultureInfo.Name))
            {
                assemblyName = String.Format("{0}.{1}",requestedAssemblyName.CultureInfo.Name, assemblyName);
            }
            byte[] assemblyBytes;
            using (var stream = LoadStream(assemblyNames, assemblyName))
            {
                // No assembly resource means null here, and ResolveAssembly then records the
                // requested name in nullCache.
                if (stream == null)
                {
                    return null;
                }

                assemblyBytes = ReadStream(stream);
            }

            // Symbols are optional: when a pdb resource exists, both byte arrays go to
            // Assembly.Load so that debug information is available; otherwise the assembly is
            // loaded on its own.
            using (var stream = LoadStream(symbolNames, assemblyName))
            {
                if (stream != null)
                {
                    var symbolBytes = ReadStream(stream);
                    return Assembly.Load(assemblyBytes, symbolBytes);
                }
            }

            return Assembly.Load(assemblyBytes);
        }

        public static Assembly ResolveAssembly(string assemblyName)
        {
            // The cache is keyed by the full requested string, so the same simple name requested
            // with a different version or culture is searched again.
            if (nullCache.ContainsKey(assemblyName))
            {
                return null;
            }

            var name = new AssemblyName(assemblyName);

            // Checking the loaded assemblies first stops a second copy from being loaded from the
            // resources when one is already in the domain.
            var existing = ReadExistingAssembly(name);
            if (existing != null)
            {
                return existing;
            }

            var assembly = ReadFromEmbeddedResources(assemblyNames, symbolNames, name);
            if (assembly == null)
            {
                nullCache.Add(assemblyName, true);

                // A plain Assembly.Load by name is tried only when the embedded lookup failed and
                // the flags are exactly Retargetable; any other failed request returns null.
                if (name.Flags == AssemblyNameFlags.Retargetable)
                {
                    assembly = Assembly.Load(name);
                }
            }

            return assembly;
        }


        public static void Attach()
        {
            var currentDomain = AppDomain.CurrentDomain;

            // The handler ignores sender and passes only the requested full name; it stays
            // attached for the life of the domain, and calling Attach twice attaches it twice.
            currentDomain.AssemblyResolve += (sender, e) => ResolveAssembly(e.Name);
        }
    }
}
