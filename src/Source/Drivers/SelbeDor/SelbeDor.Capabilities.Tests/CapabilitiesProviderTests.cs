/*
 * xUnit tests check CapabilitiesProvider through its public inputs. Each listed product ID must
 * yield JSON whose supported functions all carry names declared in JsonConstants. A model name
 * must match in any letter case and give the same text as its ID. Unknown input must throw
 * ArgumentException naming the parameter, and the assembly's version attributes must equal the
 * NIAssemblyInfo constants.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using NationalInstruments.Internal;
using NationalInstruments.SelbeDorCapabilities.Internal;
using Xunit;

namespace NationalInstruments.SelbeDorCapabilities.Tests
{
    public class CapabilitiesProviderTests
    {
        [Fact]
        public void EveryProductIdReturnsADocumentOfKnownFunctions()
        {
            // The allowed names are read by reflection from every public JsonConstants field named
            // Function…Value, so a newly added function constant is accepted without editing this
            // test.
            string[] functionNames = typeof(JsonConstants).GetFields()
                .Where(field => field.Name.StartsWith("Function") && field.Name.EndsWith("Value"))
                .Select(field => (string)field.GetValue(null)).ToArray();
            // Eleven product IDs, each expected to have a document.
            foreach (ulong productId in new ulong[] { 0x24a0, 0x2dc0, 0x72a4, 0x7357, 0x2dd0, 0x710a, 0x70d6, 0x7652, 0x76d8, 0x76d9, 0x7334 })
            {
                using (JsonDocument document = JsonDocument.Parse(CapabilitiesProvider.GetCapabilities(productId)))
                {
                    JsonElement functions = document.RootElement.GetProperty(JsonConstants.DeviceCapabilitiesProperty).GetProperty(JsonConstants.FunctionsSupportedProperty);
                    // Without this check, an empty function list would pass the loop below without
                    // testing anything.
                    Assert.NotEmpty(functions.EnumerateArray());
                    foreach (JsonElement function in functions.EnumerateArray())
                    {
                        Assert.Contains(function.GetProperty(JsonConstants.FunctionProperty).GetString(), functionNames);
                    }
                }
            }
        }

        [Fact]
        public void ModelNameInAnyLetterCaseReturnsTheDocumentOfItsId()
        {
            // Lowercase input shows that name lookup ignores case, and the whole string must equal
            // the one for ID 0x76d9.
            string capabilities = CapabilitiesProvider.GetCapabilities("ni pxie-4082");
            Assert.Equal(CapabilitiesProvider.GetCapabilities(0x76d9ul), capabilities);
            Assert.Contains(JsonConstants.FunctionCapacitanceValue, capabilities);
        }

        [Fact]
        public void UnknownIdOrNameIsRefusedNamingItsParameter()
        {
            // Checking ParamName tells apart which overload refused the input: the ID overload or
            // the name overload.
            Assert.Equal("productId", Assert.Throws<ArgumentException>(() => CapabilitiesProvider.GetCapabilities(0x1234ul)).ParamName);
            Assert.Equal("productName", Assert.Throws<ArgumentException>(() => CapabilitiesProvider.GetCapabilities("NI PXI-9999")).ParamName);
        }

        [Fact]
        public void AssemblyCarriesTheVersionsOfNIAssemblyInfo()
        {
            Assembly assembly = typeof(CapabilitiesProvider).Assembly;
            // The three attributes set in AssemblyInfo are each compared, as strings, against the
            // matching NIAssemblyInfo constant.
            Assert.Equal(NIAssemblyInfo.Version, assembly.GetName().Version.ToString());
            Assert.Equal(NIAssemblyInfo.FileVersion, assembly.GetCustomAttribute<AssemblyFileVersionAttribute>().Version);
            Assert.Equal(NIAssemblyInfo.ReadableFileVersion, assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion);
        }
    }
}
