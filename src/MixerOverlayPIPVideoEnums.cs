/*
 * Integer-valued enumerations for mixer controls and lines, motion detection, overlay keying and
 * placement, picture-in-picture layout and sizing, video standards, connectors and property pages;
 * the types are independent, hold no state and need no call order, and each member's value is set
 * explicitly.
 */
namespace CaldeNo
{
    public enum wnvds_MixerControlConfig
    {
        WDS_MIXER_CONTROL_CONFIG_NONE = 0,
        WDS_MIXER_CONTROL_CONFIG_HARDWIRED = 1,
        WDS_MIXER_CONTROL_CONFIG_CONFIGURABLE = 2,
    }

    /// <summary>
    /// Numbering starts at 1, so default(wnvds_MixerControlType), such as an unset field, is 0 and
    /// matches no named member.
    /// </summary>
    public enum wnvds_MixerControlType
    {
        WDS_MIXER_CONTROL_TYPE_PREAMP = 1,
        WDS_MIXER_CONTROL_TYPE_PHANTOMPOWER = 2,
        WDS_MIXER_CONTROL_TYPE_ATTENUATOR = 3,
    }

    public enum wnvds_MixerLineType
    {
        WDS_MIXER_LINE_TYPE_RECORD = 0,
        WDS_MIXER_LINE_TYPE_MONITOR = 1,
        WDS_MIXER_LINE_TYPE_DESTINATION = 2,
    }

    public enum wnvds_MotionDetectionMode
    {
        WDS_NO_MODET = 0,
        WDS_SOFTWARE_MODET = 1,
    }

    public enum wnvds_OverlayKeyMode
    {
        WDS_KEY_NONE = 0,
        WDS_KEY_POSITION = 1,
        WDS_KEY_VALUE = 2,
        WDS_KEY_RANGE = 3,
    }

    public enum wnvds_OverlayMode
    {
        WDS_OVERLAY_EMPTY = 0,
        WDS_OVERLAY_BITMAP = 1,
        WDS_OVERLAY_TEXT = 2,
    }

    public enum wnvds_OverlayRefX
    {
        WDS_REF_LEFT = 0,
        WDS_REF_RIGHT = 1,
    }

    public enum wnvds_OverlayRefY
    {
        WDS_REF_TOP = 0,
        WDS_REF_BOTTOM = 1,
    }

    /// <summary>
    /// WDS_ENABLED is 0, so an unset or default-initialized value of this type reads as
    /// WDS_ENABLED.
    /// </summary>
    public enum wnvds_OverlayType
    {
        WDS_ENABLED = 0,
        WDS_NEVER = 1,
    }

    public enum wnvds_PIPBufModel
    {
        WDS_PIP_NOSPOOFING = 0,
        WDS_PIP_SPOOFING = 1,
    }

    public enum wnvds_PIPLayout
    {
        WDS_PIP_STANDARD = 0,
        WDS_PIP_SIDEBYSIDE = 1,
        WDS_PIP_TOPANDBOTTOM = 2,
    }

    /// <summary>
    /// The two values are separate bits and can be ORed together; 1 | 2 gives 3, which has no name
    /// of its own.
    /// </summary>
    public enum wnvds_PIPSizeFlags
    {
        WDS_PIP_HALFNOTQUARTER = 1,
        WDS_PIP_SPLITPICTURECROPPING = 2,
    }

    /// <summary>
    /// Horizontal anchors use bits 1, 2 and 4 and vertical anchors use bits 16, 32 and 64; each
    /// combined member is their sum, e.g. TOPRIGHT 18 = 16 + 2 and VCENTERHCENTER 68 = 64 + 4.
    /// </summary>
    public enum wnvds_Reference
    {
        WDS_REFERENCE_LEFT = 1,
        WDS_REFERENCE_RIGHT = 2,
        WDS_REFERENCE_HCENTER = 4,
        WDS_REFERENCE_TOP = 16,
        WDS_REFERENCE_BOTTOM = 32,
        WDS_REFERENCE_VCENTER = 64,
        WDS_REFERENCE_TOPLEFT = 17,
        WDS_REFERENCE_TOPRIGHT = 18,
        WDS_REFERENCE_TOPHCENTER = 20,
        WDS_REFERENCE_BOTTOMLEFT = 33,
        WDS_REFERENCE_BOTTOMRIGHT = 34,
        WDS_REFERENCE_BOTTOMHCENTER = 36,
        WDS_REFERENCE_VCENTERLEFT = 65,
        WDS_REFERENCE_VCENTERRIGHT = 66,
        WDS_REFERENCE_VCENTERHCENTER = 68,
    }

    public enum wnvds_VIDEOSTANDARD
    {
        VIDEO_STANDARD_NTSC = 1,
        VIDEO_STANDARD_PAL = 2,
    }

    public enum wnvds_VideoConnectorType
    {
        VIDEO_TUNER = 1,
        VIDEO_COMPOSITE = 2,
        VIDEO_SVIDEO = 3,
        VIDEO_RGB = 4,
        VIDEO_YRYBY = 5,
        VIDEO_SERIAL_DIGITAL = 6,
        VIDEO_PARALLEL_DIGITAL = 7,
        VIDEO_SCSI = 8,
        VIDEO_AUX = 9,
        VIDEO_1394 = 10,
        VIDEO_USB = 11,
        VIDEO_VIDEODECODER = 12,
        VIDEO_VIDEOENCODER = 13,
        VIDEO_SCART = 14,
    }

    public enum wnvds_VideoPropertyPages
    {
        WDS_PROPPAGE_VIDEO_OVERLAY = 1,
        WDS_PROPPAGE_VIDEO_CROPPING = 2,
        WDS_PROPPAGE_VIDEO_PROCESSING_AMPLIFIER = 4,
        WDS_PROPPAGE_VIDEO_DECODER = 8,
        /// <summary>
        /// -1 has every bit set, so masking it with any page bit keeps that bit: -1 &amp; 8 is 8.
        /// </summary>
        WDS_PROPPAGE_VIDEO_ALL = -1,
    }
}
