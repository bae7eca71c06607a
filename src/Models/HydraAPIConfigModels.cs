/*
 * Defines the JSON shapes for machine configuration, serialized with Newtonsoft.Json under
 * snake_case key names. MachineParameters is the root object and nests the controller, general,
 * svg2gcode and hatching sections. GPIO and TextParameters are separate shapes that it does not
 * nest. Every property is nullable and ignores nulls, so a caller sets only the values it wants
 * and the rest are left out of the written JSON. On reading, a key that is absent or null leaves
 * its property at null.
 */
using Newtonsoft.Json;
using BelriBex.Utils;

namespace BelriBex.Models
{    public class GPIO
    {
        /// <summary>
        /// Sixteen optional pin flags, pin0 through pin15. A pin left null is omitted from the JSON
        /// rather than written as false.
        /// </summary>
        [JsonProperty("pin0", NullValueHandling = NullValueHandling.Ignore)] public bool? Pin0 { get; set; }
        [JsonProperty("pin1", NullValueHandling = NullValueHandling.Ignore)] public bool? Pin1 { get; set; }
        [JsonProperty("pin2", NullValueHandling = NullValueHandling.Ignore)] public bool? Pin2 { get; set; }
        [JsonProperty("pin3", NullValueHandling = NullValueHandling.Ignore)] public bool? Pin3 { get; set; }
        [JsonProperty("pin4", NullValueHandling = NullValueHandling.Ignore)] public bool? Pin4 { get; set; }
        [JsonProperty("pin5", NullValueHandling = NullValueHandling.Ignore)] public bool? Pin5 { get; set; }
        [JsonProperty("pin6", NullValueHandling = NullValueHandling.Ignore)] public bool? Pin6 { get; set; }
        [JsonProperty("pin7", NullValueHandling = NullValueHandling.Ignore)] public bool? Pin7 { get; set; }
        [JsonProperty("pin8", NullValueHandling = NullValueHandling.Ignore)] public bool? Pin8 { get; set; }
        [JsonProperty("pin9", NullValueHandling = NullValueHandling.Ignore)] public bool? Pin9 { get; set; }
        [JsonProperty("pin10", NullValueHandling = NullValueHandling.Ignore)] public bool? Pin10 { get; set; }
        [JsonProperty("pin11", NullValueHandling = NullValueHandling.Ignore)] public bool? Pin11 { get; set; }
        [JsonProperty("pin12", NullValueHandling = NullValueHandling.Ignore)] public bool? Pin12 { get; set; }
        [JsonProperty("pin13", NullValueHandling = NullValueHandling.Ignore)] public bool? Pin13 { get; set; }
        [JsonProperty("pin14", NullValueHandling = NullValueHandling.Ignore)] public bool? Pin14 { get; set; }
        [JsonProperty("pin15", NullValueHandling = NullValueHandling.Ignore)] public bool? Pin15 { get; set; }
    }

    public class HatchingParameters
    {
        [JsonProperty("use_hatching", NullValueHandling = NullValueHandling.Ignore)] public bool? UseHatching { get; set; }
        /// <summary>
        /// With default Newtonsoft settings the enum is written as its number, so Horizontal goes
        /// out as 1 and Vertical as 2.
        /// </summary>
        [JsonProperty("hatching_type", NullValueHandling = NullValueHandling.Ignore)] public Enums.HatchingTypeEnum? HatchingType { get; set; }
        [JsonProperty("line_spacing", NullValueHandling = NullValueHandling.Ignore)] public float? LineSpacing { get; set; }
    }


    public class TextParameters
    {
        [JsonProperty("text", NullValueHandling = NullValueHandling.Ignore)] public string Text { get; set; }
        [JsonProperty("font", NullValueHandling = NullValueHandling.Ignore)] public string Font { get; set; }
        /// <summary>
        /// Font size is a whole number, while the offsets and the rotation in degrees are floats.
        /// </summary>
        [JsonProperty("font_size", NullValueHandling = NullValueHandling.Ignore)] public int? FontSize { get; set; }
        [JsonProperty("offset_x", NullValueHandling = NullValueHandling.Ignore)] public float? OffsetX { get; set; }
        [JsonProperty("offset_y", NullValueHandling = NullValueHandling.Ignore)] public float? OffsetY { get; set; }
        [JsonProperty("rotation_deg", NullValueHandling = NullValueHandling.Ignore)] public float? RotationDeg { get; set; }
    }

    public class Svg2GCodeParameters
    {
        [JsonProperty("arc_tolerance", NullValueHandling = NullValueHandling.Ignore)] public float? ArcTolerance { get; set; }
    }

    /// <summary>
    /// Has no properties, so a non-null instance serializes as an empty object {}, while a null one
    /// is left out of its parent.
    /// </summary>
    public class ControllerParameters
    {
    }

    public class GeneralMachineParameters
    {
    }

    public class MachineParameters
    {
        /// <summary>
        /// Each section stays null unless it is set, and a null section is dropped entirely, so the
        /// written object can hold anywhere from none to all four keys.
        /// </summary>
        [JsonProperty("controller", NullValueHandling = NullValueHandling.Ignore)] public ControllerParameters Controller { get; set; }
        [JsonProperty("general", NullValueHandling = NullValueHandling.Ignore)] public GeneralMachineParameters General { get; set; }
        [JsonProperty("svg2gcode", NullValueHandling = NullValueHandling.Ignore)] public Svg2GCodeParameters Svg2GCode { get; set; }
        [JsonProperty("hatching", NullValueHandling = NullValueHandling.Ignore)] public HatchingParameters Hatching { get; set; }
    }
}
