/*
 * Holds the string paths used to address drive parameters, attributes and properties in a
 * hierarchical data model. Each path is a chain of segments joined by "|", and each segment pairs
 * a kind tag with a name, such as "MDL#Topology" or "ATB#Drive_vLv". Most paths are built by
 * joining the topology provider root, a "|" and the shared identification prefix, then adding one
 * attribute segment. A few paths leave out the provider root, and two point into an environment
 * group instead. All values are compile-time constants, so every concatenation is resolved when
 * the code is compiled.
 */
using System;

namespace ATV212InformationTopologyPanel
{
    /// <summary>
    /// Exposes only internal const members, so callers within this assembly receive the values
    /// inlined at compile time; changing one means rebuilding the code that uses it.
    /// </summary>
    public class Constants
    {

        #region Topology Provider

        /// <summary>
        /// Root segment that the absolute paths below start with, always followed by a "|"
        /// separator before the identification prefix.
        /// </summary>
        internal const string TOPOLOGY_PROVIDER_PATH = "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel";
        /// <summary>
        /// Root for the environment provider, kept in the same "#"-joined form as the topology
        /// root.
        /// </summary>
        internal const string ENV_PROVIDER_PATH = "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ExtraData.ParameterModel";
        /// <summary>
        /// Shared identification prefix that already ends with "|", so an "ATB#..." segment can be
        /// appended directly without another separator.
        /// </summary>
        internal const string PATH_TOPOLOGY_IDENT = "MDL#Topology|CFG#Drive_Current|PRM#Drive_Identification|";

        #endregion Topology Provider

        #region Path

        /// <summary>
        /// Resolves to the provider root, "|", then the prefix, so the result ends with a trailing
        /// "|"; appending "ATB#Drive_vLv" to it gives the same string as
        /// LINE_VOLTAGE_SELECTED_ITEM_PATH.
        /// </summary>
        internal const string PATH_CURRENT_DRIVE_IDENTIFICATION = TOPOLOGY_PROVIDER_PATH + "|" + PATH_TOPOLOGY_IDENT;

        /// <summary>
        /// For example, this resolves to
        /// "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|MDL#Topology|CFG#Drive_Current|PRM#Drive_Identification|ATB#Drive_Nominal
        /// Power", a name that contains a space.
        /// </summary>
        internal const string NOMINAL_POWER_CURRENT_PATH = TOPOLOGY_PROVIDER_PATH + "|" +
                                                           PATH_TOPOLOGY_IDENT + "ATB#Drive_Nominal Power";

        /// <summary>
        /// Built like the path above, with the attribute segment "ATB#Drive_vLv" added after the
        /// identification prefix.
        /// </summary>
        internal const string LINE_VOLTAGE_SELECTED_ITEM_PATH = TOPOLOGY_PROVIDER_PATH + "|" +
                                                                PATH_TOPOLOGY_IDENT + "ATB#Drive_vLv";

        /// <summary>
        /// Same shape as the other absolute paths, ending in the attribute segment
        /// "ATB#Drive_FB58".
        /// </summary>
        internal const string NOMINAL_CURRENT_RATING_ITEM_PATH = TOPOLOGY_PROVIDER_PATH + "|" +
                                                                 PATH_TOPOLOGY_IDENT + "ATB#Drive_FB58";

        /// <summary>
        /// Leaves out the provider root, so it starts with "MDL#Topology" and is relative to
        /// whatever provider the caller resolves it against.
        /// </summary>
        internal const string INVERTER_IDENTIFICATION_ITEM_PATH = PATH_TOPOLOGY_IDENT + "ATB#Drive_FB05";

        //Path to a variable that store the inverter connected, and the environment take the variable value from inverter and store it on this path.
        internal const string INVERTER_IDENTIFICATION_ENV_PATH = "MDL#Environment|CFG#CompatibleData|ATB#Drv_FB05";
        /// <summary>
        /// Also has no provider root and lives in the same environment group as the identification
        /// entry above, under "CFG#CompatibleData".
        /// </summary>
        internal const string INVERTER_FIRMWARE_VER_PATH = "MDL#Environment|CFG#CompatibleData|ATB#Drv_FE08";
        /// <summary>
        /// Absolute path whose attribute name, "Drive_Supply Voltage", contains a space, so it must
        /// be matched exactly as written.
        /// </summary>
        internal const string MAX_SUPPLY_VOLTAGE_ITEM_PATH = TOPOLOGY_PROVIDER_PATH + "|" +
                                                             PATH_TOPOLOGY_IDENT + "ATB#Drive_Supply Voltage";
        /// <summary>
        /// Absolute path to the reference attribute, and the base that
        /// PROPERTY_DEVICE_REFERENCES_LIST extends with a "PPT#SupportedValues" segment.
        /// </summary>
        internal const string REFERENCE_SELECTED_ITEM_PATH = TOPOLOGY_PROVIDER_PATH + "|" +
                                                             PATH_TOPOLOGY_IDENT + "ATB#Drive_Reference";

        /// <summary>
        /// Produces the same string as GLOBAL_PATH_FIRMWARE_VERSION and is the base that
        /// PROPERTY_FIRMWARE_VERSION_LIST extends.
        /// </summary>
        internal const string FIRMWARE_VERSION_SELECTED_ITEM_PATH = TOPOLOGY_PROVIDER_PATH + "|" +
                                                                    PATH_TOPOLOGY_IDENT + "ATB#Drive_Firmware Version";

        /// <summary>
        /// Absolute path ending in the attribute segment "ATB#Drive_Hardware Type".
        /// </summary>
        internal const string HARDWARE_TYPE_SELECTED_ITEM_PATH = TOPOLOGY_PROVIDER_PATH + "|" +
                                                                 PATH_TOPOLOGY_IDENT + "ATB#Drive_Hardware Type";

        /// <summary>
        /// Relative form with no provider root, so prefixing TOPOLOGY_PROVIDER_PATH and "|" gives
        /// GLOBAL_PATH_SOFTWARE_VERSION.
        /// </summary>
        internal const string SOFTWARE_VERSION = PATH_TOPOLOGY_IDENT + "ATB#Drive_Software Version";

        /// <summary>
        /// Relative form with no provider root, so prefixing TOPOLOGY_PROVIDER_PATH and "|" gives
        /// GLOBAL_PATH_FIRMWARE_VERSION.
        /// </summary>
        internal const string FIRMWARE_VERSION = PATH_TOPOLOGY_IDENT + "ATB#Drive_Firmware Version";

        /// <summary>
        /// Names an attribute separate from "Drive_Firmware Version", so reading this path and
        /// reading the firmware version path address two different entries.
        /// </summary>
        internal const string DISPLAYED_FIRMWARE_VERSION = TOPOLOGY_PROVIDER_PATH + "|" +
                                                                    PATH_TOPOLOGY_IDENT + "ATB#Drive_Displayed Firmware Version";

        /// <summary>
        /// Absolute counterpart of SOFTWARE_VERSION, built from the same three parts.
        /// </summary>
        internal const string GLOBAL_PATH_SOFTWARE_VERSION = TOPOLOGY_PROVIDER_PATH + "|" +
                                                             PATH_TOPOLOGY_IDENT + "ATB#Drive_Software Version";

        /// <summary>
        /// Absolute counterpart of FIRMWARE_VERSION, with a value equal to
        /// FIRMWARE_VERSION_SELECTED_ITEM_PATH.
        /// </summary>
        internal const string GLOBAL_PATH_FIRMWARE_VERSION = TOPOLOGY_PROVIDER_PATH + "|" +
                                                             PATH_TOPOLOGY_IDENT + "ATB#Drive_Firmware Version";

        /// <summary>
        /// Property to get the list of values of the Device Reference.
        /// </summary>
        internal const string PROPERTY_DEVICE_REFERENCES_LIST = TOPOLOGY_PROVIDER_PATH + "|" +
                                                                PATH_TOPOLOGY_IDENT + "ATB#Drive_Reference|" +
                                                                "PPT#SupportedValues";

        /// <summary>
        /// Property to get the list of values of the Device Firmware Version.
        /// </summary>
        internal const string PROPERTY_FIRMWARE_VERSION_LIST = TOPOLOGY_PROVIDER_PATH + "|" +
                                                               PATH_TOPOLOGY_IDENT + "ATB#Drive_Firmware Version|" +
                                                               "PPT#SupportedValues";

        /// <summary>
        /// Attribute to get Control Board Version.
        /// </summary>
        internal const string ATTRIBUTE_CONTROL_BOARD_VERSION = TOPOLOGY_PROVIDER_PATH + "|" +
                                                                PATH_TOPOLOGY_IDENT +
                                                                "ATB#Drive_Internal Card 1 Info.Version";

        /// <summary>
        /// Attribute to get Power Board Version.
        /// </summary>
        internal const string ATTRIBUTE_POWER_BOARD_VERSION = TOPOLOGY_PROVIDER_PATH + "|" +
                                                              PATH_TOPOLOGY_IDENT +
                                                              "ATB#Drive_Internal Card 2 Info.Version";

        /// <summary>
        /// Attribute to get Control Board Serial Number.
        /// </summary>
        internal const string ATTRIBUTE_CONTROL_BOARD_SERIAL_NUMBER = TOPOLOGY_PROVIDER_PATH + "|" +
                                                                      PATH_TOPOLOGY_IDENT +
                                                                      "ATB#Drive_Internal Card 1 Info.Serial number";

        /// <summary>
        /// Attribute to get Power Board Serial Number.
        /// </summary>
        internal const string ATTRIBUTE_POWER_BOARD_SERIAL_NUMBER = TOPOLOGY_PROVIDER_PATH + "|" +
                                                                    PATH_TOPOLOGY_IDENT +
                                                                    "ATB#Drive_Internal Card 2 Info.Serial number";

        /// <summary>
        /// Attribute to get Drive Serial Number.
        /// </summary>
        internal const string ATTRIBUTE_DRIVE_SERIAL_NUMBER = TOPOLOGY_PROVIDER_PATH + "|" +
                                                              PATH_TOPOLOGY_IDENT +
                                                              "ATB#Drive_Product serial number";

        /// <summary>
        /// Attribute to get Drive Vendor Name.
        /// </summary>
        internal const string ATTRIBUTE_DRIVE_VENDOR_NAME = TOPOLOGY_PROVIDER_PATH + "|" +
                                                            PATH_TOPOLOGY_IDENT +
                                                            "ATB#Drive_Vendor name";

        /// <summary>
        /// Attribute to get Option Board Name
        /// </summary>
        internal const string ATTRIBUTE_OPTION_BOARD_NAME = TOPOLOGY_PROVIDER_PATH + "|" +
                                                            PATH_TOPOLOGY_IDENT +
                                                            "ATB#Drive_Option Card Name";

        /// <summary>
        /// Attribute to get Option Board Reference
        /// </summary>
        internal const string ATTRIBUTE_OPTION_BOARD_REFERENCE = TOPOLOGY_PROVIDER_PATH + "|" +
                                                                 PATH_TOPOLOGY_IDENT +
                                                                 "ATB#Drive_Option Card Reference";

        /// <summary>
        ///Attribute to get Option Board Serial Number
        /// </summary>
        internal const string ATTRIBUTE_OPTION_BOARD_SERIAL_NUMBER = TOPOLOGY_PROVIDER_PATH + "|" +
                                                                     PATH_TOPOLOGY_IDENT +
                                                                     "ATB#Drive_Option Card Serial";

        /// <summary>
        /// Attribute to get Option Board Version
        /// </summary>
        internal const string ATTRIBUTE_OPTION_BOARD_VERSION = TOPOLOGY_PROVIDER_PATH + "|" +
                                                               PATH_TOPOLOGY_IDENT +
                                                               "ATB#Drive_Option Card Version";

        #endregion
    }
}
