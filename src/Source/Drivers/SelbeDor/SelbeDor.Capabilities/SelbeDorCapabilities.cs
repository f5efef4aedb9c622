/*
 * Holds the literal strings that name JSON properties (identifiers ending in Property) and their
 * allowed values (identifiers ending in Value). Code that reads capabilities can then compare
 * against one shared set of spellings. Because these are const, each reference has the string
 * compiled into it, so changing a value changes what every use matches.
 */
using System;

namespace NationalInstruments.SelbeDorCapabilities.Internal
{
    internal static class JsonConstants
    {
        /// <summary>
        /// The Auto Zero property is followed by its four value strings: Auto, Off, On and Once.
        /// </summary>
        public const string AutoZeroProperty = "Auto Zero";
        public const string AutoZeroAutoValue = "Auto";
        public const string AutoZeroOffValue = "Off";
        public const string AutoZeroOnValue = "On";
        public const string AutoZeroOnceValue = "Once";
        public const string DcNoiseRejectionProperty = "DC Noise Rejection";
        /// <summary>
        /// "Normal" is kept as a separate value constant so that it can be compared with any
        /// property that uses that spelling.
        /// </summary>
        public const string NormalValue = "Normal";
        public const string MaxApertureTimeProperty = "Max Aperture Time";
        public const string SupportsOffsetCompensatedOhmsProperty = "Supports Offset Compensated Ohms";
        public const string SecondOrderValue = "Second Order";
        public const string HighOrderValue = "High Order";
        public const string DeviceCapabilitiesProperty = "DMM Device Capabilities";
        public const string FunctionsSupportedProperty = "Functions Supported";
        public const string FunctionProperty = "Function";
        public const string RangeProperty = "Range";
        public const string RangesProperty = "Ranges";
        public const string LabelProperty = "Label";
        public const string InputResistanceProperty = "Input Resistance";
        public const string DefaultRangeProperty = "Default Range";
        public const string DefaultFrequencyVoltageRangeProperty = "Default Frequency Voltage Range";
        public const string DigitsOfResolutionProperty = "Digits Of Resolution";
        public const string TemperatureOptionsProperty = "Temperature Options";
        public const string TransducerProperty = "Transducer";
        public const string InputFrequencyRangeProperty = "Input Frequency Range";
        /// <summary>
        /// The identifier is singular but the string is plural; lookups match the string,
        /// "Frequency Voltage Ranges".
        /// </summary>
        public const string FrequencyVoltageRangeProperty = "Frequency Voltage Ranges";
        /// <summary>
        /// The string "Exported Events" differs from the identifier wording; only the string is
        /// compared.
        /// </summary>
        public const string SupportedEventsForExportingProperty = "Exported Events";
        public const string SupportedEventExportDestinationsProperty = "Supported Event Export Destinations";
        public const string SupportsADCCalibrationProperty = "Supports ADC Cal";
        public const string SupportsConfigurableDigitsDuringAutoRangeProperty = "Supports Configurable Digits During Auto Range";
        public const string SupportsFetchDuringAutoRangeProperty = "Supports Fetch During Auto Range";
        /// <summary>
        /// Function names from here through Waveform Current are values, presumably compared with a
        /// Function entry; each one must match the JSON spelling, including hyphens and
        /// capitalization.
        /// </summary>
        public const string FunctionDCVoltageValue = "DC Voltage";
        public const string FunctionACVoltageValue = "AC Voltage";
        public const string FunctionDCCurrentValue = "DC Current";
        public const string FunctionACCurrentValue = "AC Current";
        public const string Function2WireResistanceValue = "2-Wire Resistance";
        public const string Function4WireResistanceValue = "4-Wire Resistance";
        public const string FunctionDiodeValue = "Diode";
        public const string FunctionFrequencyValue = "Frequency";
        public const string FunctionACVoltageDCCoupledValue = "AC Voltage DC Coupled";
        public const string FunctionCapacitanceValue = "Capacitance";
        public const string FunctionInductanceValue = "Inductance";
        public const string FunctionTemperatureValue = "Temperature";
        public const string FunctionPeriodValue = "Period";
        public const string FunctionWaveformVoltageValue = "Waveform Voltage";
        public const string FunctionWaveformCurrentValue = "Waveform Current";
        /// <summary>
        /// The transducer value strings keep the "2-Wire"/"4-Wire" hyphenation used by the
        /// resistance function names above.
        /// </summary>
        public const string TransducerThermocoupleValue = "Thermocouple";
        public const string TransducerThermistorValue = "Thermistor";
        public const string Transducer2WireRTDValue = "2-Wire RTD";
        public const string Transducer4WireRTDValue = "4-Wire RTD";
        /// <summary>
        /// "Measurement Complete" is the only event value defined here.
        /// </summary>
        public const string MeasurementCompleteValue = "Measurement Complete";
    }
}
