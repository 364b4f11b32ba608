/*
 * Declares managed views of COM objects for an audio mixer, video and audio capture,
 * picture-in-picture and multi-stream capture, digital I/O lines and board hardware information.
 * Each interface is imported, not implemented: the runtime wraps the native object and forwards
 * each call through its vtable, or through IDispatch by DispId, since every interface is marked
 * dual and dispatchable. Parameters are mostly board, channel and source indexes passed as plain
 * ints. The enums cross as their integer values, and strings cross as BSTRs. Startup and Shutdown
 * pairs appear on several interfaces, but nothing declared here enforces the order in which they
 * are called.
 */
namespace CaldeNo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface inherits IMelbeTiaAudX, yet redeclares DispIds from 1; the dispatch IDs and
    /// member order here must match the type library exactly, since COM binds by slot and DispId,
    /// not by name.
    /// </summary>
    [ComImport, Guid("258A5AFF-C0AE-4AEB-8629-735CB9FC3257"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMelbeTiaAudX2 : IMelbeTiaAudX
    {
        /// <summary>
        /// InternalCall marks these members as supplied by the runtime's COM wrapper. Because
        /// PreserveSig is not set, a failing HRESULT from the native method surfaces as an
        /// exception rather than as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Startup([In] int lBoardIndex, [In] int lChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Shutdown();
        /// <summary>
        /// The board and channel returned here are read back from the native object, so they
        /// reflect whichever Startup or StartupEx call bound it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        int GetBoardIndex();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        int GetChannelIndex();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        bool SupportsPlayback();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        bool SupportsRecord();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        bool HasRecordLevel();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        bool HasRecordLevelWhenNotRecording();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        int GetRecordLevelChannelCount();
        /// <summary>
        /// lRecordLevelChannel should lie below the count from GetRecordLevelChannelCount; for
        /// example, a count of 2 allows channels 0 and 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        int GetRecordLevel([In] int lRecordLevelChannel);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        int GetRecordLevelMinValue();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        int GetRecordLevelMaxValue();
        /// <summary>
        /// The raw level range and the decibel range are separate queries, so callers read both
        /// pairs to relate a level value to decibels.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        int GetRecordLevelMinDecibel();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        int GetRecordLevelMaxDecibel();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        int GetRecordSourceCount();
        /// <summary>
        /// DispIds switch between hex and decimal notation but stay consecutive: 0x10 is 16,
        /// following 15, and 20 follows 0x13, which is 19.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        int GetRecordSource();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        void SetRecordSource([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        bool IsRecordSourceSummed([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        int GetMonoSummedRecordSource();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        int GetStereoSummedRecordSource();
        /// <summary>
        /// A BSTR return is converted into a managed string by the marshaler, which then frees the
        /// native BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        string GetRecordSourceName([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        wnvds_AudioConnectorType GetRecordSourceType([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        int GetRecordSourceChannelCount([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        bool RecordSourceHasVolume([In] int lSourceIndex);
        /// <summary>
        /// Volume is addressed per source and per channel, so lChannelIndex ranges up to the count
        /// from GetRecordSourceChannelCount for that same source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        int GetRecordSourceVolume([In] int lSourceIndex, [In] int lChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        void SetRecordSourceVolume([In] int lSourceIndex, [In] int lChannelIndex, [In] int lSourceRecordVolume);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        int GetRecordSourceVolumeMinValue([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        int GetRecordSourceVolumeMaxValue([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        int GetRecordSourceVolumeMinDecibel([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        int GetRecordSourceVolumeMaxDecibel([In] int lSourceIndex);
        /// <summary>
        /// The sum-source members mirror the record-source group, with their own count, names,
        /// channel counts, volumes and ranges.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        bool SumSourceHasVolume([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        int GetSumSourceCount();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        string GetSumSourceName([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        int GetSumSourceChannelCount([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        int GetSumSourceVolume([In] int lSourceIndex, [In] int lChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        void SetSumSourceVolume([In] int lSourceIndex, [In] int lChannelIndex, [In] int lSourceVolume);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        int GetSumSourceVolumeMinValue([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        int GetSumSourceVolumeMaxValue([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27)]
        int GetSumSourceVolumeMinDecibel([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        int GetSumSourceVolumeMaxDecibel([In] int lSourceIndex);
        /// <summary>
        /// The destination members follow the same pattern again, with a count, a name, a
        /// has-volume test, per-channel volume and min/max value and decibel ranges.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        int GetDestinationCount();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        string GetDestinationName([In] int lDestinationIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)]
        bool DestinationHasVolume([In] int lDestinationIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2c)]
        int GetDestinationChannelCount([In] int lDestinationIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2d)]
        int GetDestinationVolume([In] int lDestinationIndex, [In] int lChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2e)]
        void SetDestinationVolume([In] int lDestinationIndex, [In] int lChannelIndex, [In] int lDestinationVolume);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2f)]
        int GetDestinationVolumeMinValue([In] int lDestinationIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)]
        int GetDestinationVolumeMaxValue([In] int lDestinationIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)]
        int GetDestinationVolumeMinDecibel([In] int lDestinationIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        int GetDestinationVolumeMaxDecibel([In] int lDestinationIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
        int GetPlaybackSumSource();
        /// <summary>
        /// The DispId is set on both the property and its getter, so late-bound and vtable callers
        /// reach the same accessor.
        /// </summary>
        [DispId(0x34)]
        int LastErrorCode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)] get; }
        [DispId(0x35)]
        string LastFunctionName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)] get; }
        /// <summary>
        /// StartupEx takes the same board and channel as Startup, plus an address string marshaled
        /// as a BSTR and an integer port.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36)]
        void StartupEx([In] int lBoardIndex, [In] int lChannelIndex, [In, MarshalAs(UnmanagedType.BStr)] string bstrIpAddress, [In] int lPort);
        /// <summary>
        /// controlType is the control whose capabilities are queried, as in GetMixerControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)]
        wnvds_MixerControlCaps GetMixerCaps([In] wnvds_MixerLineType lineType, [In] int sourceIndex, [In] wnvds_MixerControlType controlType);
        /// <summary>
        /// These generic mixer calls select a value by line type, source index, control type and
        /// audio channel instead of going through a dedicated method per control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)]
        int GetMixerControl([In] wnvds_MixerLineType lineType, [In] int sourceIndex, [In] wnvds_MixerControlType controlType, [In] wnvds_AudioChannel audioChannel);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39)]
        void SetMixerControl([In] wnvds_MixerLineType lineType, [In] int sourceIndex, [In] wnvds_MixerControlType controlType, [In] wnvds_AudioChannel audioChannel, [In] int val);
    }

    /// <summary>
    /// Capture control is split into startup variants, capture start, stop, pause and resume,
    /// still-image capture and preview placement.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("2202FC07-3CC1-44DA-A551-7F1718C59959")]
    public interface IMelbeTiaCap
    {
        /// <summary>
        /// Startup takes both video and audio board and channel indexes; StartupVO takes only the
        /// video arguments and StartupAO only the audio ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Startup([In] int lVideoBoardIndex, [In] int lVideoChannelIndex, [In] wnvds_FieldUseType lFieldUseType, [In] int lAudioBoardIndex, [In] int lAudioChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void StartupVO([In] int lVideoBoardIndex, [In] int lVideoChannelIndex, [In] wnvds_FieldUseType lFieldUseType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void StartupAO([In] int lAudioBoardIndex, [In] int lAudioChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void StartCaptureNoFile();
        /// <summary>
        /// The file name is passed as a BSTR; StartCaptureNoFile is the variant that takes no name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void StartCaptureToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void StopCapture();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void SetVideoCaptureWidthAndHeight([In] int lCaptureWidth, [In] int lCaptureHeight);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void CaptureImageToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrImageFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void CaptureImageToMemory();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void SetVideoPreviewParameters([In] int lDispWidth, [In] int lDispHeight, [In] int lDispX, [In] int lDispY);
        /// <summary>
        /// The device context is passed as a 32-bit int, exactly as declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void RepaintVideoPreview([In] int lDeviceContext);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void DisplayModeChanged();
        /// <summary>
        /// ErrorCodeToString jumps from DispId 13 to 0x24, which is 36. Vtable slots follow
        /// declaration order, so only late-bound calls depend on these numbers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        string ErrorCodeToString([In] int lErrorCode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        void PauseCapture();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        void ResumeCapture();
    }

    [ComImport, Guid("5B2FD241-3E38-4909-B0C5-26FAA5D3D436"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMelbeTiaCapPIP
    {
        /// <summary>
        /// PIP startup takes one video board with separate outer and inner channel indexes and
        /// separate frame rates, plus layout, size and buffer-model enums and an audio board and
        /// channel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void StartupPIP([In] int lVideoBoardIndex, [In] int lOuterVideoChannelIndex, [In] int lInnerVideoChannelIndex, [In] int lOuterVideoFrameRate, [In] int lInnerVideoFrameRate, [In] wnvds_PIPLayout layout, [In] wnvds_PIPSizeFlags sizeFlags, [In] wnvds_PIPBufModel bufModel, [In] int lAudioBoardIndex, [In] int lAudioChannelIndex);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("FC964BF8-3A50-4D1E-91C0-FC2434F6F566")]
    public interface IMelbeTiaCapSurv
    {
        /// <summary>
        /// DispIds here start at 0x2f, which is 47, yet these members still occupy the first vtable
        /// slots of this interface after IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2f)]
        void StartupSwitched([In] int lVideoBoardIndex, [In] int lVideoChannelIndex, [In] int lVideoSourceIndex, [In] wnvds_FieldUseType lFieldUseType, [In] int lAudioBoardIndex, [In] int lAudioChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)]
        void StartupSwitchedVO([In] int lVideoBoardIndex, [In] int lVideoChannelIndex, [In] int lVideoSourceIndex, [In] wnvds_FieldUseType lFieldUseType);
        /// <summary>
        /// The argument is passed by reference, so the native method receives a pointer to one
        /// marshaled bool, and any value it writes is copied back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)]
        void SetMotionMask(ref bool bMask);
    }

    [Guid("AB5E1B71-DD27-405E-B7C2-3C93059DD555"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IMelbeTiaCapVidArray
    {
        /// <summary>
        /// StartupVidArray fixes lNumStreams. The VA accessors then address each stream by
        /// lStreamIdx to get or set its board, channel and frame rate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void StartupVidArray([In] int lNumStreams, [In] int lAudioBoardIndex, [In] int lAudioChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        int VAGetChannel([In] int lStreamIdx);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void VASetChannel([In] int lStreamIdx, [In] int lChannel);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        int VAGetBoard([In] int lStreamIdx);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void VASetBoard([In] int lStreamIdx, [In] int lBoard);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        int VAGetFrameRate([In] int lStreamIdx);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void VASetFrameRate([In] int lStreamIdx, [In] int lFrameRate);
    }

    [Guid("D626796E-D067-4C57-9AD0-C12300491FEB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IMelbeTiaDigIO
    {
        /// <summary>
        /// Unlike the audio and capture startups, this startup selects only a board index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Startup([In] int boardIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Shutdown();
        /// <summary>
        /// GetLine uses DispId 5 after 2 but is still the third vtable slot. The returned interface
        /// pointer is wrapped by the runtime as MelbeTiaDigIOLine.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        MelbeTiaDigIOLine GetLine([In] int lineIndex);
    }

    [ComImport, Guid("E8BB48ED-0555-4299-88A7-0E39CF4C7FBE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMelbeTiaFilterBaseInfo
    {
        /// <summary>
        /// Each query takes the board index per call, with no startup, and these DispIds run from
        /// 0x1f, which is 31, to 0x24, which is 36.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        int GetPCIBus([In] int Board);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        int GetPCIDeviceAddress([In] int Board);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        int GetPCIFunctions([In] int Board);
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall)]
        int GetPCIDeviceID([In] int Board);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        int GetFirmwareRevision([In] int Board);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        bool IsFirmwareUpgradable([In] int Board);
    }
}
