using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;


namespace NationalInstruments.Internal
{
    /// <summary>
    /// Provides assembly information to consumers of this assembly.
    /// </summary>
    internal class NIAssemblyInfo
    {
        public const string Version = "21.0.0.0";
        public const string ReadableFileVersion = "21.4.0f1079";
        public const string FileVersion = "21.4.0.50231";
        public const int FileBuildYear = 2021;
    }
}
