/*
 * Declares managed wrappers for four creatable COM classes: one drives capture from board and
 * channel indices to files, images and a preview, one gives per-line digital IO access, one
 * answers board, channel and instance queries, and one manages overlay objects and frames. None of
 * them holds managed state, because every member is an extern InternalCall that COM interop
 * forwards to the native object. Callers create an instance with new, and the runtime then creates
 * the registered native object by the class Guid. The Startup variants and Shutdown are plain
 * calls, so any required order between them is enforced, if at all, by the native side. Strings
 * cross as BSTRs and indices as 32-bit ints, and no managed code checks any of them.
 */
namespace CaldeNo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM-imported coclass: the runtime activates the registered class by this Guid, and every
    /// extern body below is dispatched to the native object, so these signatures must match the
    /// type library exactly. ClassInterface None means no managed class interface is generated;
    /// callers reach members through the implemented interfaces.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("EB8EDBBE-2E2A-460C-B2EC-F48866555127"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("CaldeNo._IMelbeTiaCapEvents\0\0")]
    public class MelbeTiaCapClass : IMelbeTiaCap, MelbeTiaCap, _IMelbeTiaCapEvents_Event, IMelbeTiaCapWM, IMelbeTiaCapSurv, IMelbeTiaShowPropPages, IMelbeTiaSegFileWriter, IMelbeTiaCapPIP, IMelbeTiaCapVidArray
    {
        /// <summary>
        /// Like every member below, extern with InternalCall means there is no managed body: the
        /// runtime routes the call to the native object, and a failing HRESULT is thrown as an
        /// exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Startup([In] int lVideoBoardIndex, [In] int lVideoChannelIndex, [In] wnvds_FieldUseType lFieldUseType, [In] int lAudioBoardIndex, [In] int lAudioChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void StartupVO([In] int lVideoBoardIndex, [In] int lVideoChannelIndex, [In] wnvds_FieldUseType lFieldUseType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void StartupAO([In] int lAudioBoardIndex, [In] int lAudioChannelIndex);
        /// <summary>
        /// Nothing in this class records whether a Startup variant ran, so the native object
        /// decides what happens when this is called before Startup or called twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void StartCaptureNoFile();
        /// <summary>
        /// The file name is marshalled as a BSTR, and a null string arrives on the native side as a
        /// null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void StartCaptureToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void StopCapture();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void SetVideoCaptureWidthAndHeight([In] int lCaptureWidth, [In] int lCaptureHeight);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void CaptureImageToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrImageFileName);
        /// <summary>
        /// The call returns nothing itself, and the class exposes ImageCapturedToMemory as the
        /// matching event below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void CaptureImageToMemory();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void SetVideoPreviewParameters([In] int lDispWidth, [In] int lDispHeight, [In] int lDispX, [In] int lDispY);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void RepaintVideoPreview([In] int lDeviceContext);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void DisplayModeChanged();
        /// <summary>
        /// DispId 36 is written in decimal and the next two in hex, so ErrorCodeToString,
        /// PauseCapture (0x25 = 37) and ResumeCapture (0x26 = 38) have consecutive ids. The
        /// marshaller converts the returned BSTR into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ErrorCodeToString([In] int lErrorCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x25)]
        public virtual extern void PauseCapture();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x26)]
        public virtual extern void ResumeCapture();
        /// <summary>
        /// Members from here on carry no DispId attribute. StartupSwitched takes Startup's
        /// arguments plus lVideoSourceIndex, placed between the channel index and the field use
        /// type, so positional callers must not reuse Startup's argument order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartupSwitched([In] int lVideoBoardIndex, [In] int lVideoChannelIndex, [In] int lVideoSourceIndex, [In] wnvds_FieldUseType lFieldUseType, [In] int lAudioBoardIndex, [In] int lAudioChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartupSwitchedVO([In] int lVideoBoardIndex, [In] int lVideoChannelIndex, [In] int lVideoSourceIndex, [In] wnvds_FieldUseType lFieldUseType);
        /// <summary>
        /// The bool is passed by reference, so the native side receives a pointer, and any value it
        /// writes is seen in the caller's variable after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMotionMask(ref bool bMask);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowVideoPropertyPages([In] wnvds_VideoPropertyPages pages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowAudioPropertyPages([In] wnvds_AudioPropertyPages pages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartNewFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// All ten arguments are ints or enums in a fixed position, so swapping the outer and inner
        /// channel indices or frame rates compiles without error and only changes behaviour
        /// natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartupPIP([In] int lVideoBoardIndex, [In] int lOuterVideoChannelIndex, [In] int lInnerVideoChannelIndex, [In] int lOuterVideoFrameRate, [In] int lInnerVideoFrameRate, [In] wnvds_PIPLayout layout, [In] wnvds_PIPSizeFlags sizeFlags, [In] wnvds_PIPBufModel bufModel, [In] int lAudioBoardIndex, [In] int lAudioChannelIndex);
        /// <summary>
        /// Each VA accessor below takes lStreamIdx, and no managed code checks it against
        /// lNumStreams, so the native object handles an index outside the stream count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartupVidArray([In] int lNumStreams, [In] int lAudioBoardIndex, [In] int lAudioChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int VAGetChannel([In] int lStreamIdx);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VASetChannel([In] int lStreamIdx, [In] int lChannel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int VAGetBoard([In] int lStreamIdx);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VASetBoard([In] int lStreamIdx, [In] int lBoard);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int VAGetFrameRate([In] int lStreamIdx);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VASetFrameRate([In] int lStreamIdx, [In] int lFrameRate);
        /// <summary>
        /// The method: target applies InternalCall to the event's add and remove accessors. Adding
        /// a handler asks the runtime to connect to the native object's _IMelbeTiaCapEvents source
        /// interface, which is named in ComSourceInterfaces on the class.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IMelbeTiaCapEvents_VideoDataCapturedEventHandler VideoDataCaptured;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IMelbeTiaCapEvents_AudioDataCapturedEventHandler AudioDataCaptured;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IMelbeTiaCapEvents_ImageCapturedToFileEventHandler ImageCapturedToFile;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IMelbeTiaCapEvents_ImageCapturedToMemoryEventHandler ImageCapturedToMemory;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IMelbeTiaCapEvents_ErrorEventEventHandler ErrorEvent;
    }

    /// <summary>
    /// Creatable COM class with the same arrangement as the capture class and no managed state. It
    /// exposes board startup, shutdown and per-line access only.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("0B02B740-44EE-46EA-912A-5683D2F50479"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MelbeTiaDigIOClass : IMelbeTiaDigIO, MelbeTiaDigIO
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Startup([In] int boardIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Shutdown();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// MelbeTiaDigIOLine. The line index is passed through unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5)]
        public virtual extern MelbeTiaDigIOLine GetLine([In] int lineIndex);
    }

    /// <summary>
    /// Query wrapper: apart from Startup, StartupEx and Shutdown, every member is a Get or Is call.
    /// Each takes zero to three indices (board, channel, instance) and returns a count, flag,
    /// number or BSTR.
    /// </summary>
    [ComImport, Guid("3C0A9CDA-DC19-4468-B1D9-0FDB0C59FF86"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MelbeTiaInfoClass : IMelbeTiaInfo, MelbeTiaInfo, IMelbeTiaFilterBaseInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Startup();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Shutdown();
        /// <summary>
        /// Declaration order in this class does not set ids. These run from 8 to 20, with the hex
        /// 0x10 to 0x13 being 16 to 19, and GetBoardRev is 0x16 = 22. GetBoardCount and the channel
        /// queries further down use 3 to 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern bool GetVideoFieldInUse([In] int lBoardIndex, [In] int lChannelIndex, [In] wnvds_FIELD lFieldIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int GetAudioSourceGroupIndex([In] int lBoardIndex, [In] int lChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern int GetAudioChannelCount([In] int lBoardIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern int GetAudioSourceCount([In] int lBoardIndex, [In] int lChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern bool GetAudioChannelInUse([In] int lBoardIndex, [In] int lChannelIndex);
        /// <summary>
        /// Takes no board index, unlike the product, manufacturer, serial and revision queries that
        /// follow, which each take lBoardIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDriverVersion();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBoardProductName([In] int lBoardIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBoardManufacturer([In] int lBoardIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBoardSerialID([In] int lBoardIndex);
        /// <summary>
        /// The major type, minor type and hardware and software flags come back as raw ints. Their
        /// meaning is defined by the native object, not by any enum here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        public virtual extern int GetBoardMajorType([In] int lBoardIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x12)]
        public virtual extern int GetBoardMinorType([In] int lBoardIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        public virtual extern int GetBoardHWFlags([In] int lBoardIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern int GetBoardSWFlags([In] int lBoardIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBoardRev([In] int lBoardIndex);
        /// <summary>
        /// Nothing in this class checks any lBoardIndex against this count, so an out-of-range
        /// index is handled natively and surfaces as an exception if the call fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int GetBoardCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int GetVideoSourceGroupIndex([In] int lBoardIndex, [In] int lChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int GetVideoChannelCount([In] int lBoardIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int GetVideoSourceCount([In] int lBoardIndex, [In] int lChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern bool GetVideoChannelInUse([In] int lBoardIndex, [In] int lChannelIndex);
        /// <summary>
        /// The instance queries run from 0x17 = 23 to 0x1d = 29. The count takes board and channel,
        /// and the queries after it add lInstanceIndex as a third argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        public virtual extern int GetVideoInstanceCount([In] int lBoardIndex, [In] int lChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        public virtual extern wnvds_INUSESTATUS GetVideoInstanceInUseStatus([In] int lBoardIndex, [In] int lChannelIndex, [In] int lInstanceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        public virtual extern int GetVideoInstanceProcessHandle([In] int lBoardIndex, [In] int lChannelIndex, [In] int lInstanceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVideoInstanceProcessExecutable([In] int lBoardIndex, [In] int lChannelIndex, [In] int lInstanceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1b)]
        public virtual extern int GetAudioInstanceCount([In] int lBoardIndex, [In] int lChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1c)]
        public virtual extern int GetAudioInstanceProcessHandle([In] int lBoardIndex, [In] int lChannelIndex, [In] int lInstanceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAudioInstanceProcessExecutable([In] int lBoardIndex, [In] int lChannelIndex, [In] int lInstanceIndex);
        /// <summary>
        /// Unlike Startup, this takes a BSTR address string and an int port. Its id is 0x1f = 31.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1f)]
        public virtual extern void StartupEx([In, MarshalAs(UnmanagedType.BStr)] string bstrIpAddress, [In] int lPort);
        /// <summary>
        /// The PCI and firmware queries carry no DispId and name their parameter Board, but they
        /// take the same int board index as the queries above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetPCIBus([In] int Board);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetPCIDeviceAddress([In] int Board);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetPCIFunctions([In] int Board);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetPCIDeviceID([In] int Board);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetFirmwareRevision([In] int Board);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsFirmwareUpgradable([In] int Board);
    }

    /// <summary>
    /// Creatable COM overlay wrapper with no managed state. Object and frame selection is split
    /// between indexed calls and a context held by the native object.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A0AC2EA7-2B36-4B24-AAD9-AF9C78471E52"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MelbeTiaOverlayClass : IMelbeTiaOverlay, MelbeTiaOverlay
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Startup();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void StartupEx([In, MarshalAs(UnmanagedType.BStr)] string bstrIpAddress, [In] int lPort);
        /// <summary>
        /// SetContext is the only member here that takes a frame index. ContextHasSettings, the
        /// chroma, reference and offset setters, DeleteFrame and DeleteObject take no board,
        /// channel, source or object index, so the target they act on is held inside the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void SetContext([In] int lBoardIndex, [In] int lChannelIndex, [In] int lSourceIndex, [In] int lObjectIndex, [In] int lFrameIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern bool ContextHasSettings();
        /// <summary>
        /// The six ints are min/max pairs for red, green and blue, in that order, and nothing here
        /// checks that a minimum does not exceed its maximum. The setters that follow use ids 0x1f
        /// to 0x22, which is 31 to 34.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void SetChromaRanges([In] int lMinR, [In] int lMaxR, [In] int lMinG, [In] int lMaxG, [In] int lMinB, [In] int lMaxB);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1f)]
        public virtual extern void SetChromaValues([In] int lR, [In] int lG, [In] int lB);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x20)]
        public virtual extern void SetChromaPosition([In] int lPositionX, [In] int lPositionY);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        public virtual extern void SetReference([In] wnvds_OverlayRefX refX, [In] wnvds_OverlayRefY refY);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x22)]
        public virtual extern void SetOffset([In] int lOfsX, [In] int lOfsY);
        /// <summary>
        /// GetObjectFrameCount (0x29 = 41) takes the same four indices as CreateFrame (0x31 = 49),
        /// and GetObjectCount (0x2a = 42) takes the same three as CreateObject (0x30 = 48). The
        /// counts can therefore be checked for the exact location a create call targets.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x29)]
        public virtual extern int GetObjectFrameCount([In] int lBoardIndex, [In] int lChannelIndex, [In] int lSourceIndex, [In] int lObjectIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2a)]
        public virtual extern int GetObjectCount([In] int lBoardIndex, [In] int lChannelIndex, [In] int lSourceIndex);
        /// <summary>
        /// DeleteFrame (0x2b = 43) and DeleteObject (0x2c = 44) take no arguments and act on state
        /// held by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2b)]
        public virtual extern void DeleteFrame();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2c)]
        public virtual extern void DeleteObject();
        /// <summary>
        /// Neither font call takes a position, so the enumeration cursor lives in the native
        /// object, and the native side defines how the end of the list is reported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstFontName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextFontName();
        /// <summary>
        /// The returned int comes straight from the native object, and no managed code interprets
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30)]
        public virtual extern int CreateObject([In] int lBoardIndex, [In] int lChannelIndex, [In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x31)]
        public virtual extern int CreateFrame([In] int lBoardIndex, [In] int lChannelIndex, [In] int lSourceIndex, [In] int lObjectIndex);
    }
}
