/*
 * Turns a product ID or a model name into the full text of an embedded JSON capabilities file. Two
 * lookup tables are built when the type is first used: one keyed by ID and one keyed by name, with
 * names compared ignoring case. Either GetCapabilities overload finds a file name and passes it to
 * ReadCapabilitiesFromJson. That method gets a stream from GetManifestStreamForFileName, which
 * finds the matching manifest resource name and caches it in a shared dictionary. An unknown ID or
 * name raises ArgumentException, and a file name that matches no resource or several resources
 * raises InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace NationalInstruments.SelbeDorCapabilities.Internal
{
    internal static class CapabilitiesProvider
    {
        /// <summary>
        /// Cache from JSON file name to full manifest resource name, filled by
        /// GetManifestStreamForFileName the first time each file is requested; keys are compared
        /// ignoring case.
        /// </summary>
        private static readonly Dictionary<string, string> _resourcePathsByFileName = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Built once during type initialization, so a failure inside CreateModelNameMap surfaces
        /// as a TypeInitializationException on first use of the class.
        /// </summary>
        private static readonly Dictionary<string, string> _capabilitiesByModelName = CreateModelNameMap();
        /// <summary>
        /// Keys must match exactly, so 0x710a (decimal 28938) resolves to
        /// nipxi4071capabilities.json while any ID not listed fails in GetCapabilities.
        /// </summary>
        private static readonly Dictionary<ulong, string> _capabilitiesById = new Dictionary<ulong, string>
        {
            // Keys should be hex product IDs, values should map to the name of an embedded json file
            { 0x24a0u,  "nipci4065capabilities.json" },
            { 0x2dc0u,  "nipci4070capabilities.json" },
            { 0x72a4u,  "nipcie4065capabilities.json" },
            { 0x7357u,  "nipxi4065capabilities.json" },
            { 0x2dd0u,  "nipxi4070capabilities.json" },
            { 0x710au,  "nipxi4071capabilities.json" },
            { 0x70d6u,  "nipxi4072capabilities.json" },
            { 0x7652u,  "nipxie4080capabilities.json" },
            { 0x76d8u,  "nipxie4081capabilities.json" },
            { 0x76d9u,  "nipxie4082capabilities.json" },
            { 0x7334u,  "niusb4065capabilities.json" },
        };

        internal static string GetCapabilities(ulong productId)
        {
            string fileName;
            if (!_capabilitiesById.TryGetValue(productId, out fileName))
            {
                // The interpolation prints the ID in decimal, so passing 0x1234 yields "4660 is
                // not a valid product ID".
                throw new ArgumentException($"{productId} is not a valid product ID", nameof(productId));
            }
            return ReadCapabilitiesFromJson(fileName);
        }

        /// <summary>
        /// Lookup ignores case, so "ni pxi-4071" finds the same file as "NI PXI-4071"; a null name
        /// makes TryGetValue throw ArgumentNullException before the custom message is reached.
        /// </summary>
        internal static string GetCapabilities(string productName)
        {
            string fileName;
            if (!_capabilitiesByModelName.TryGetValue(productName, out fileName))
            {
                throw new ArgumentException(productName + " is not a valid product name", nameof(productName));
            }
            return ReadCapabilitiesFromJson(fileName);
        }

        private static Dictionary<string, string> CreateModelNameMap()
        {
            // The Id element is used only as an argument to GetNamesForModelNameMapping; the Name
            // element supplies the default key.
            var idsToNamesMap = new[]
            {
                (0x24a0u, "NI PCI-4065", "nipci4065capabilities.json"),
                (0x2dc0u, "NI PCI-4070", "nipci4070capabilities.json"),
                (0x72a4u, "NI PCIe-4065", "nipcie4065capabilities.json"),
                (0x7357u, "NI PXI-4065", "nipxi4065capabilities.json"),
                (0x2dd0u, "NI PXI-4070", "nipxi4070capabilities.json"),
                (0x710au, "NI PXI-4071", "nipxi4071capabilities.json"),
                (0x70d6u, "NI PXI-4072", "nipxi4072capabilities.json"),
                (0x7652u, "NI PXIe-4080", "nipxie4080capabilities.json"),
                (0x76d8u, "NI PXIe-4081", "nipxie4081capabilities.json"),
                (0x76d9u, "NI PXIe-4082", "nipxie4082capabilities.json"),
                (0x7334u, "NI USB-4065", "niusb4065capabilities.json"),
            };

            var capabilitiesByModelMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach ((ulong Id, string Name, string Filename) in idsToNamesMap)
            {
                string[] names = GetNamesForModelNameMapping(Id, Name);
                // A model whose mapping returns an empty array adds no keys and cannot be found by
                // name.
                if (names.Length > 0)
                {
                    foreach (string name in names)
                    {
                        // Add throws on a duplicate name (compared ignoring case), which would
                        // abort type initialization rather than silently overwrite an entry.
                        capabilitiesByModelMap.Add(name, Filename);
                    }
                }
            }
            return capabilitiesByModelMap;
        }

        private static string ReadCapabilitiesFromJson(string jsonFileName)
        {
            // Both the stream and the reader are disposed even if ReadToEnd throws.
            using (Stream stream = GetManifestStreamForFileName(jsonFileName))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        private static Stream GetManifestStreamForFileName(string fileName)
        {
            Assembly assembly = typeof(CapabilitiesProvider).Assembly;

            if (!_resourcePathsByFileName.TryGetValue(fileName, out string resourcePath))
            {
                // Resource names carry a prefix before the file name, so matching is by suffix
                // ignoring case; this scan runs only on a cache miss.
                var possiblePaths = assembly.GetManifestResourceNames().Where(rn => rn.EndsWith(fileName, StringComparison.OrdinalIgnoreCase)).ToList();
                // Zero matches and more than one match both end here with the same message, so an
                // ambiguous suffix is reported as missing.
                if (possiblePaths.Count != 1)
                {
                    throw new InvalidOperationException($"There is no embedded manifest with name {fileName}");
                }
                resourcePath = possiblePaths[0];
                _resourcePathsByFileName[fileName] = resourcePath;
            }
            // A null stream is turned into an exception so callers never receive null.
            return assembly.GetManifestResourceStream(resourcePath)
                ?? throw new InvalidOperationException("Unable to find manifest resource at " + resourcePath);
        }

        private static string[] GetNamesForModelNameMapping(ulong productId, string productName)
        {
            // The result holds exactly one name, the given product name.
            return new[] { productName };
        }
    }
}
