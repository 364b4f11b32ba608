/*
 * Declares managed views of five COM dual interfaces so C# code can call an unmanaged component
 * through runtime-callable wrappers. None of the members has a body, so each call goes straight to
 * the COM object behind the wrapper. ComImport with a Guid supplies the interface ID that is
 * requested when a wrapper is cast to one of these types. No InterfaceType attribute is given, so
 * the runtime treats each interface as dual and calls through the vtable in declaration order. The
 * DispId values serve only late-bound IDispatch callers, strings cross as BSTRs, and bool returns
 * cross as VARIANT_BOOL.
 */
namespace CaldeNo {
    using System.Runtime.InteropServices;
    /// <summary>
    /// Each method's vtable slot after the IDispatch entries is set by its position in this
    /// declaration, not by its DispId. Here DispIds 8 to 22 come before 3 to 7, so moving or
    /// inserting a member would make managed calls land on the wrong native method.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CBA0CDF9-8366-4E91-8994-827177F6CF79")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMelbeTiaInfo {
        /// <summary>
        /// Signatures use default HRESULT translation: a failing HRESULT from the native call is
        /// thrown as an exception, and a declared return type is the native method's final out
        /// value.
        /// </summary>
        [DispId(1)]
        void Startup();
        [DispId(2)]
        void Shutdown();
        /// <summary>
        /// The field argument is a wnvds_FIELD enum passed as its underlying integer, and the bool
        /// result is marshaled from a VARIANT_BOOL.
        /// </summary>
        [DispId(8)]
        bool GetVideoFieldInUse([In] int lBoardIndex, [In] int lChannelIndex, [In] wnvds_FIELD lFieldIndex);
        [DispId(9)]
        int GetAudioSourceGroupIndex([In] int lBoardIndex, [In] int lChannelIndex);
        [DispId(10)]
        int GetAudioChannelCount([In] int lBoardIndex);
        [DispId(11)]
        int GetAudioSourceCount([In] int lBoardIndex, [In] int lChannelIndex);
        [DispId(12)]
        bool GetAudioChannelInUse([In] int lBoardIndex, [In] int lChannelIndex);
        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the interop marshaler, so
        /// the caller has nothing to release; every BStr return in this file works the same way.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(13)]
        string GetDriverVersion();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(14)]
        string GetBoardProductName([In] int lBoardIndex);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(15)]
        string GetBoardManufacturer([In] int lBoardIndex);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(16)]
        string GetBoardSerialID([In] int lBoardIndex);
        [DispId(17)]
        int GetBoardMajorType([In] int lBoardIndex);
        [DispId(18)]
        int GetBoardMinorType([In] int lBoardIndex);
        [DispId(19)]
        int GetBoardHWFlags([In] int lBoardIndex);
        [DispId(20)]
        int GetBoardSWFlags([In] int lBoardIndex);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(22)]
        string GetBoardRev([In] int lBoardIndex);
        [DispId(3)]
        int GetBoardCount();
        [DispId(4)]
        int GetVideoSourceGroupIndex([In] int lBoardIndex, [In] int lChannelIndex);
        [DispId(5)]
        int GetVideoChannelCount([In] int lBoardIndex);
        [DispId(6)]
        int GetVideoSourceCount([In] int lBoardIndex, [In] int lChannelIndex);
        [DispId(7)]
        bool GetVideoChannelInUse([In] int lBoardIndex, [In] int lChannelIndex);
        [DispId(23)]
        int GetVideoInstanceCount([In] int lBoardIndex, [In] int lChannelIndex);
        /// <summary>
        /// Unlike the channel-level query at DispId 7, which yields only a bool, this returns a
        /// wnvds_INUSESTATUS value for a single instance.
        /// </summary>
        [DispId(24)]
        wnvds_INUSESTATUS GetVideoInstanceInUseStatus([In] int lBoardIndex, [In] int lChannelIndex, [In] int lInstanceIndex);
        [DispId(25)]
        int GetVideoInstanceProcessHandle([In] int lBoardIndex, [In] int lChannelIndex, [In] int lInstanceIndex);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(26)]
        string GetVideoInstanceProcessExecutable([In] int lBoardIndex, [In] int lChannelIndex, [In] int lInstanceIndex);
        [DispId(27)]
        int GetAudioInstanceCount([In] int lBoardIndex, [In] int lChannelIndex);
        [DispId(28)]
        int GetAudioInstanceProcessHandle([In] int lBoardIndex, [In] int lChannelIndex, [In] int lInstanceIndex);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(29)]
        string GetAudioInstanceProcessExecutable([In] int lBoardIndex, [In] int lChannelIndex, [In] int lInstanceIndex);
        /// <summary>
        /// The address string is converted to a BSTR for the call and released afterwards. Because
        /// it is declared last, it takes this interface's final vtable slot whatever its DispId.
        /// </summary>
        [DispId(31)]
        void StartupEx([In, MarshalAs(UnmanagedType.BStr)] string bstrIpAddress, [In] int lPort);
    }
    /// <summary>
    /// SetContext, CreateObject, CreateFrame and the two count queries take board, channel, source
    /// and object indexes. The chroma, reference, offset, ContextHasSettings and delete methods
    /// take none, so the target they address is not passed in those calls.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("00D26667-EB16-461A-8EB4-8CFD965889D3")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMelbeTiaOverlay {
        [DispId(1)]
        void Startup();
        [DispId(2)]
        void Shutdown();
        [DispId(5)]
        void StartupEx([In, MarshalAs(UnmanagedType.BStr)] string bstrIpAddress, [In] int lPort);
        [DispId(6)]
        void SetContext([In] int lBoardIndex, [In] int lChannelIndex, [In] int lSourceIndex, [In] int lObjectIndex, [In] int lFrameIndex);
        [DispId(8)]
        bool ContextHasSettings();
        [DispId(30)]
        void SetChromaRanges([In] int lMinR, [In] int lMaxR, [In] int lMinG, [In] int lMaxG, [In] int lMinB, [In] int lMaxB);
        [DispId(31)]
        void SetChromaValues([In] int lR, [In] int lG, [In] int lB);
        [DispId(32)]
        void SetChromaPosition([In] int lPositionX, [In] int lPositionY);
        [DispId(33)]
        void SetReference([In] wnvds_OverlayRefX refX, [In] wnvds_OverlayRefY refY);
        [DispId(34)]
        void SetOffset([In] int lOfsX, [In] int lOfsY);
        [DispId(41)]
        int GetObjectFrameCount([In] int lBoardIndex, [In] int lChannelIndex, [In] int lSourceIndex, [In] int lObjectIndex);
        [DispId(42)]
        int GetObjectCount([In] int lBoardIndex, [In] int lChannelIndex, [In] int lSourceIndex);
        [DispId(43)]
        void DeleteFrame();
        [DispId(44)]
        void DeleteObject();
        /// <summary>
        /// Both font-name methods take no arguments, so the caller passes no position between
        /// successive calls.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(45)]
        string GetFirstFontName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(46)]
        string GetNextFontName();
        [DispId(48)]
        int CreateObject([In] int lBoardIndex, [In] int lChannelIndex, [In] int lSourceIndex);
        [DispId(49)]
        int CreateFrame([In] int lBoardIndex, [In] int lChannelIndex, [In] int lSourceIndex, [In] int lObjectIndex);
    }
    /// <summary>
    /// The file name travels as a BSTR, and nothing comes back except a failing HRESULT, which
    /// surfaces as an exception.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("4E7652A9-3209-4B03-BB2B-D33978EBE356")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMelbeTiaSegFileWriter {
        [DispId(62)]
        void StartNewFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
    }
    [ComImportAttribute()]
    [GuidAttribute("9C396F6C-D9BC-4441-9287-BB8F20FD1B51")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMelbeTiaShowPropPages {
        /// <summary>
        /// The page selection is passed as the integer value of the wnvds_VideoPropertyPages or
        /// wnvds_AudioPropertyPages enum.
        /// </summary>
        [DispId(63)]
        void ShowVideoPropertyPages([In] wnvds_VideoPropertyPages pages);
        [DispId(64)]
        void ShowAudioPropertyPages([In] wnvds_AudioPropertyPages pages);
    }
    [ComImportAttribute()]
    [GuidAttribute("1BED6D70-C229-41F7-BD6B-B368BA62F29D")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMelbeTiaTerminal {
        /// <summary>
        /// This Startup takes board, channel and source indexes directly, unlike the parameterless
        /// Startup in IMelbeTiaInfo and IMelbeTiaOverlay.
        /// </summary>
        [DispId(1)]
        void Startup([In] int Board, [In] int channel, [In] int source);
        [DispId(2)]
        void Shutdown();
        [DispId(3)]
        void Print([In, MarshalAs(UnmanagedType.BStr)] string str);
        /// <summary>
        /// Only late-bound callers see DispId 16. Managed calls reach this method through the
        /// vtable slot that follows Print.
        /// </summary>
        [DispId(16)]
        void PrintLine([In, MarshalAs(UnmanagedType.BStr)] string str);
    }
}
