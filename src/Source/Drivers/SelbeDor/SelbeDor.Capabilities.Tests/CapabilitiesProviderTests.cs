using System;
using System.Reflection;
using NationalInstruments.Internal;
using NationalInstruments.SelbeDorCapabilities.Internal;
using Xunit;

namespace NationalInstruments.SelbeDorCapabilities.Tests
{
    public class CapabilitiesProviderTests
    {
        [Fact]
        public void UnknownIdOrNameIsRefusedNamingItsParameter()
        {
            Assert.Equal("productId", Assert.Throws<ArgumentException>(() => CapabilitiesProvider.GetCapabilities(0x1234ul)).ParamName);
            Assert.Equal("productName", Assert.Throws<ArgumentException>(() => CapabilitiesProvider.GetCapabilities("NI PXI-9999")).ParamName);
        }

        [Fact]
        public void AssemblyCarriesTheVersionsOfNIAssemblyInfo()
        {
            Assembly assembly = typeof(CapabilitiesProvider).Assembly;
            Assert.Equal(NIAssemblyInfo.Version, assembly.GetName().Version.ToString());
            Assert.Equal(NIAssemblyInfo.FileVersion, assembly.GetCustomAttribute<AssemblyFileVersionAttribute>().Version);
            Assert.Equal(NIAssemblyInfo.ReadableFileVersion, assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion);
        }
    }
}
