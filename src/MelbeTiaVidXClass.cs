/*
 * Exposes a COM video-capture object to managed code. Constructing the class makes the runtime
 * create the COM class registered under the Guid, and every extern method is forwarded to that
 * object. No managed code runs here, so argument checks, per-source state and the meaning of each
 * value live in the COM object. Startup or StartupEx takes board and channel indices, and most
 * other calls take a source index first and read or write one setting for that source. None of the
 * methods uses PreserveSig, so a failure HRESULT from the object comes back as an exception.
 */
namespace CaldeNo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach these
    /// methods through the implemented interfaces; the Guid is the class id used when the object is
    /// created.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("AB0F5F95-0AEA-4BE7-955C-F68A20C8DDB8"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class MelbeTiaVidXClass : IMelbeTiaVidX, MelbeTiaVidX
    {
        /// <summary>
        /// Board and channel are plain ints passed by value with no managed check; if the object
        /// rejects an index by returning a failure HRESULT, this call throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Startup([In] int lBoardIndex, [In] int lChannelIndex);
        /// <summary>
        /// Calling Shutdown does not release the runtime callable wrapper; the COM reference stays
        /// held until Marshal.ReleaseComObject is called or the wrapper is collected.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Shutdown();
        /// <summary>
        /// Each int return stands for the COM method's out, retval parameter; the runtime consumes
        /// the real HRESULT and turns a failure into an exception.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetBoardIndex();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern int GetChannelIndex();
        /// <summary>
        /// GetSource and SetSource carry a single int with no other argument, unlike the per-source
        /// getters and setters below, which take the source index as an extra first parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern int GetSource();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void SetSource([In] int lSourceIndex);
        /// <summary>
        /// Brightness through chroma gain follow one pattern: the getter takes the source index,
        /// and the setter takes the source index and then the new value. For example,
        /// SetBrightness(1, 128) passes 1 as lSourceIndex and 128 as lVal; both are ints, so
        /// swapping them compiles and sends the wrong index.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetBrightness([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void SetBrightness([In] int lSourceIndex, [In] int lVal);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetContrast([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void SetContrast([In] int lSourceIndex, [In] int lVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern int GetSaturation([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void SetSaturation([In] int lSourceIndex, [In] int lVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern int GetHue([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void SetHue([In] int lSourceIndex, [In] int lVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern int GetSharpness([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        public virtual extern void SetSharpness([In] int lSourceIndex, [In] int lVal);
        /// <summary>
        /// A bool parameter or return without MarshalAs crosses a COM method as a VARIANT_BOOL, two
        /// bytes holding -1 for true and 0 for false, and the runtime converts it to and from a
        /// managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        public virtual extern bool GetAutoLumaGain([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        public virtual extern void SetAutoLumaGain([In] int lSourceIndex, [In] bool bVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        public virtual extern int GetLumaGain([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public virtual extern void SetLumaGain([In] int lSourceIndex, [In] int lVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        public virtual extern bool GetAutoChromaGain([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        public virtual extern void SetAutoChromaGain([In] int lSourceIndex, [In] bool bVal);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetChromaGain([In] int lSourceIndex);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetChromaGain([In] int lSourceIndex, [In] int lVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        public virtual extern int GetSourceSwitchingSpeed([In] int lSourceIndex);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSourceSwitchingSpeed([In] int lSourceIndex, [In] int lVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        public virtual extern bool GetColorEnabled([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)]
        public virtual extern void SetColorEnabled([In] int lSourceIndex, [In] bool bVal);
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetVCR([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        public virtual extern void SetVCR([In] int lSourceIndex, [In] bool bVal);
        /// <summary>
        /// The enum crosses as its underlying integer, so a number the object returns that no
        /// member names still arrives unchanged; check it with Enum.IsDefined before a switch that
        /// must cover every case.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        public virtual extern wnvds_VIDEOSTANDARD GetVideoStandard([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        public virtual extern void SetVideoStandard([In] int lSourceIndex, [In] wnvds_VIDEOSTANDARD valVideoStandard);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetSourceActive([In] int lSourceIndex);
        /// <summary>
        /// The marshaler converts the returned BSTR to a managed string and frees it, and a null
        /// BSTR comes back as a null string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSourceName([In] int lSourceIndex);
        /// <summary>
        /// Same enum caveat as GetVideoStandard: undefined values pass through unchanged.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern wnvds_VideoConnectorType GetSourceType([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        public virtual extern bool GetVerticalFlip([In] int lSourceIndex);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetVerticalFlip([In] int lSourceIndex, [In] bool bVerticalFlip);
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetTwoFieldCroppingEnabled([In] int lSourceIndex);
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTwoFieldCroppingEnabled([In] int lSourceIndex, [In] bool bTwoFieldCroppingEnabled);
        /// <summary>
        /// The maximum width and height take only the source index and are read-only here, because
        /// no setter pairs with them.
        /// </summary>
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetCroppingRectangleMaxWidth([In] int lSourceIndex);
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetCroppingRectangleMaxHeight([In] int lSourceIndex);
        /// <summary>
        /// The edge getters are declared top, left, right, bottom, but SetCroppingRectangle takes
        /// left, top, right, bottom, so copying values across by position swaps top and left.
        /// </summary>
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetCroppingRectangleTop([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)]
        public virtual extern int GetCroppingRectangleLeft([In] int lSourceIndex);
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetCroppingRectangleRight([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2f)]
        public virtual extern int GetCroppingRectangleBottom([In] int lSourceIndex);
        /// <summary>
        /// After the index the argument order is left, top, right, bottom, so
        /// SetCroppingRectangle(0, 8, 4, 712, 476) sets left 8 and top 4 for source 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30)]
        public virtual extern void SetCroppingRectangle([In] int lSourceIndex, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom);
        /// <summary>
        /// The single-edge setters use dispatch ids 481 to 484 (0x1e1 to 0x1e4), outside the 1 to
        /// 61 (0x3d) range used by the other members, so late-bound callers must use these exact
        /// ids.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1e1)]
        public virtual extern void SetCroppingRectangleTop([In] int lSourceIndex, [In] int lTop);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1e2)]
        public virtual extern void SetCroppingRectangleLeft([In] int lSourceIndex, [In] int lLeft);
        [DispId(0x1e3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCroppingRectangleRight([In] int lSourceIndex, [In] int lRight);
        [DispId(0x1e4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCroppingRectangleBottom([In] int lSourceIndex, [In] int lBottom);
        /// <summary>
        /// wnvds_FIELD defines only ONE (1) and TWO (2), while default(wnvds_FIELD) is 0 and names
        /// no field, so always pass a member explicitly.
        /// </summary>
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetCroppingRectangleByFieldTop([In] int lSourceIndex, [In] wnvds_FIELD lFieldIndex);
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetCroppingRectangleByFieldLeft([In] int lSourceIndex, [In] wnvds_FIELD lFieldIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        public virtual extern int GetCroppingRectangleByFieldRight([In] int lSourceIndex, [In] wnvds_FIELD lFieldIndex);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetCroppingRectangleByFieldBottom([In] int lSourceIndex, [In] wnvds_FIELD lFieldIndex);
        /// <summary>
        /// Edges follow the same left, top, right, bottom order as SetCroppingRectangle, with the
        /// field placed between the source index and the edges.
        /// </summary>
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCroppingRectangleByField([In] int lSourceIndex, [In] wnvds_FIELD lFieldIndex, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom);
        /// <summary>
        /// The per-field single-edge setters use ids 531 to 534 (0x213 to 0x216), which also sit
        /// apart from the main run.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x213)]
        public virtual extern void SetCroppingRectangleByFieldTop([In] int lSourceIndex, [In] wnvds_FIELD lFieldIndex, [In] int lTop);
        [DispId(0x214), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCroppingRectangleByFieldLeft([In] int lSourceIndex, [In] wnvds_FIELD lFieldIndex, [In] int lLeft);
        [DispId(0x215), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCroppingRectangleByFieldRight([In] int lSourceIndex, [In] wnvds_FIELD lFieldIndex, [In] int lRight);
        [DispId(0x216), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCroppingRectangleByFieldBottom([In] int lSourceIndex, [In] wnvds_FIELD lFieldIndex, [In] int lBottom);
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetHorizontalFlip([In] int lSourceIndex);
        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetHorizontalFlip([In] int lSourceIndex, [In] bool bHorizontalFlip);
        /// <summary>
        /// Per-field maximum size, which like the non-field maxima has no setter.
        /// </summary>
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetCroppingRectangleByFieldMaxWidth([In] int lSourceIndex, [In] wnvds_FIELD lFieldIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39)]
        public virtual extern int GetCroppingRectangleByFieldMaxHeight([In] int lSourceIndex, [In] wnvds_FIELD lFieldIndex);
        /// <summary>
        /// StartupEx takes the same board and channel indices plus a string and an int port. The
        /// string goes across as a BSTR, so a null string arrives as a null BSTR.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartupEx([In] int lBoardIndex, [In] int lChannelIndex, [In, MarshalAs(UnmanagedType.BStr)] string bstrIpAddress, [In] int lPort);
        /// <summary>
        /// GetSourceCount takes no arguments and returns an int through the same retval mapping as
        /// the other getters.
        /// </summary>
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetSourceCount();
    }
}
