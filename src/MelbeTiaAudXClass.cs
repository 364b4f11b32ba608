/*
 * Declares a COM-imported class in which every method is an extern InternalCall, so the runtime
 * forwards each call to an unmanaged COM object and runs no managed code. Because the class
 * carries ComImport and a Guid, constructing it with new asks COM to create the object registered
 * under that class id, and a failing HRESULT from any call comes back as an exception. A board
 * index and channel index go in through Startup or StartupEx. Other members query and set levels
 * and volumes across three indexed groups: record sources, sum sources and destinations. Most
 * members appear twice: as public virtual members reached through the class or the IMelbeTiaAudX
 * interfaces, and as explicit IMelbeTiaAudX2 members reached through an IMelbeTiaAudX2 reference.
 * The class has no fields, so all state lives in the COM object.
 */
namespace CaldeNo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so callers
    /// reach the object only through the listed interfaces, and FCanCreate marks the class as
    /// creatable. The Guid must match the registered class id exactly, or construction fails with a
    /// COM exception.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("3CC5B597-013A-4ABA-8C45-A690B6A99EE8"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class MelbeTiaAudXClass : IMelbeTiaAudX, MelbeTiaAudX, IMelbeTiaAudX2
    {
        /// <summary>
        /// Each DispId on the public members is the dispatch id of the matching member in the type
        /// library, so keep every value in step with it. The methods have no bodies, so this class
        /// never checks index arguments; any range check on lBoardIndex or lChannelIndex happens in
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Startup([In] int lBoardIndex, [In] int lChannelIndex);
        /// <summary>
        /// Takes no arguments, and nothing in this class records whether Startup ran, so pairing
        /// the two calls is left to the caller and the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Shutdown();
        /// <summary>
        /// The board and channel index getters return values held by the COM object rather than
        /// cached copies, since the class keeps no fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int GetBoardIndex();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int GetChannelIndex();
        /// <summary>
        /// These capability queries take no index, unlike the per-source members further down, so
        /// they answer for the object as a whole.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern bool SupportsPlayback();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern bool SupportsRecord();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern bool HasRecordLevel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern bool HasRecordLevelWhenNotRecording();
        /// <summary>
        /// GetRecordLevel below takes a record-level channel number, and this count sits beside it.
        /// Nothing here limits which numbers a caller may pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int GetRecordLevelChannelCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern int GetRecordLevel([In] int lRecordLevelChannel);
        /// <summary>
        /// The record level has two separate bounds: a raw min/max value pair and a min/max decibel
        /// pair. This class performs no conversion between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern int GetRecordLevelMinValue();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int GetRecordLevelMaxValue();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern int GetRecordLevelMinDecibel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern int GetRecordLevelMaxDecibel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern int GetRecordSourceCount();
        /// <summary>
        /// DispIds switch between decimal and hex but stay consecutive: 15, then 0x10 = 16, 0x11 =
        /// 17, 0x12 = 18, 0x13 = 19, and 20 two members below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        public virtual extern int GetRecordSource();
        /// <summary>
        /// Takes the new source as an index and returns nothing, so a rejected index shows up only
        /// as an exception from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        public virtual extern void SetRecordSource([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x12)]
        public virtual extern bool IsRecordSourceSummed([In] int lSourceIndex);
        /// <summary>
        /// The mono and stereo summed-source getters return plain ints, and this class attaches no
        /// meaning or range check to them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        public virtual extern int GetMonoSummedRecordSource();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern int GetStereoSummedRecordSource();
        /// <summary>
        /// The returned BSTR is converted to a managed string and freed by the marshaler, so
        /// callers never release it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRecordSourceName([In] int lSourceIndex);
        /// <summary>
        /// The wnvds_AudioConnectorType result is marshaled as its underlying integer, so a value
        /// outside the enum's named members still arrives unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        public virtual extern wnvds_AudioConnectorType GetRecordSourceType([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        public virtual extern int GetRecordSourceChannelCount([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        public virtual extern bool RecordSourceHasVolume([In] int lSourceIndex);
        /// <summary>
        /// Record-source volume is addressed by a source index plus a channel index. The setter
        /// takes the new value as a third argument and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        public virtual extern int GetRecordSourceVolume([In] int lSourceIndex, [In] int lChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1a)]
        public virtual extern void SetRecordSourceVolume([In] int lSourceIndex, [In] int lChannelIndex, [In] int lSourceRecordVolume);
        /// <summary>
        /// The range queries take only the source index and no channel, so one min/max pair covers
        /// every channel of that source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1b)]
        public virtual extern int GetRecordSourceVolumeMinValue([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1c)]
        public virtual extern int GetRecordSourceVolumeMaxValue([In] int lSourceIndex);
        /// <summary>
        /// The decibel bounds also come back as int. Both this pair and the raw value pair must be
        /// read to relate a volume value to decibels, and no such mapping is done here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1d)]
        public virtual extern int GetRecordSourceVolumeMinDecibel([In] int lSourceIndex);
        /// <summary>
        /// 30 sits between 0x1d = 29 and 0x1f = 31, keeping the numbering unbroken.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern int GetRecordSourceVolumeMaxDecibel([In] int lSourceIndex);
        /// <summary>
        /// The sum-source members mirror the record-source volume members: count, name, channel
        /// count, volume check, get/set and both range pairs. There is no type or summed query in
        /// this group.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1f)]
        public virtual extern bool SumSourceHasVolume([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x20)]
        public virtual extern int GetSumSourceCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSumSourceName([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x22)]
        public virtual extern int GetSumSourceChannelCount([In] int lSourceIndex);
        /// <summary>
        /// Like the record-source pair, get and set take a source index and channel index, and the
        /// setter passes the new value third.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x23)]
        public virtual extern int GetSumSourceVolume([In] int lSourceIndex, [In] int lChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x24)]
        public virtual extern void SetSumSourceVolume([In] int lSourceIndex, [In] int lChannelIndex, [In] int lSourceVolume);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x25)]
        public virtual extern int GetSumSourceVolumeMinValue([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x26)]
        public virtual extern int GetSumSourceVolumeMaxValue([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x27)]
        public virtual extern int GetSumSourceVolumeMinDecibel([In] int lSourceIndex);
        /// <summary>
        /// 40 follows 0x27 = 39 and precedes 0x29 = 41.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern int GetSumSourceVolumeMaxDecibel([In] int lSourceIndex);
        /// <summary>
        /// The destination members repeat the same shape a third time, indexed by lDestinationIndex
        /// in place of lSourceIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x29)]
        public virtual extern int GetDestinationCount();
        /// <summary>
        /// The returned BSTR is turned into a managed string and freed by the marshaler, the same
        /// as with the other name getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDestinationName([In] int lDestinationIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2b)]
        public virtual extern bool DestinationHasVolume([In] int lDestinationIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2c)]
        public virtual extern int GetDestinationChannelCount([In] int lDestinationIndex);
        /// <summary>
        /// The destination volume is per channel, and its min/max and decibel range queries below
        /// take only the destination index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2d)]
        public virtual extern int GetDestinationVolume([In] int lDestinationIndex, [In] int lChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2e)]
        public virtual extern void SetDestinationVolume([In] int lDestinationIndex, [In] int lChannelIndex, [In] int lDestinationVolume);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2f)]
        public virtual extern int GetDestinationVolumeMinValue([In] int lDestinationIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30)]
        public virtual extern int GetDestinationVolumeMaxValue([In] int lDestinationIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x31)]
        public virtual extern int GetDestinationVolumeMinDecibel([In] int lDestinationIndex);
        /// <summary>
        /// 50 follows 0x31 = 49, and GetPlaybackSumSource takes 0x33 = 51.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern int GetDestinationVolumeMaxDecibel([In] int lDestinationIndex);
        /// <summary>
        /// Takes no argument and returns a plain int, with no link to any index range enforced
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x33)]
        public virtual extern int GetPlaybackSumSource();
        /// <summary>
        /// StartupEx uses 0x36 = 54, skipping 52 and 53 after 0x33 = 51. bstrIpAddress is marshaled
        /// as a BSTR allocated for the call and freed after it, and a null string goes through as a
        /// null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x36)]
        public virtual extern void StartupEx([In] int lBoardIndex, [In] int lChannelIndex, [MarshalAs(UnmanagedType.BStr), In] string bstrIpAddress, [In] int lPort);
        /// <summary>
        /// Explicit IMelbeTiaAudX2 implementations below duplicate the public members; the
        /// interface's vtable order is fixed by the type library, so their order must not be
        /// rearranged relative to that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMelbeTiaAudX2.Startup([In] int lBoardIndex, [In] int lChannelIndex);
        /// <summary>
        /// Unlike the public members, these explicit implementations declare no DispId. Calling
        /// through a class-typed reference reaches the public virtual members instead of these.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMelbeTiaAudX2.Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetBoardIndex();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetChannelIndex();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IMelbeTiaAudX2.SupportsPlayback();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IMelbeTiaAudX2.SupportsRecord();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IMelbeTiaAudX2.HasRecordLevel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IMelbeTiaAudX2.HasRecordLevelWhenNotRecording();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetRecordLevelChannelCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetRecordLevel([In] int lRecordLevelChannel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetRecordLevelMinValue();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetRecordLevelMaxValue();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetRecordLevelMinDecibel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetRecordLevelMaxDecibel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetRecordSourceCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetRecordSource();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMelbeTiaAudX2.SetRecordSource([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IMelbeTiaAudX2.IsRecordSourceSummed([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetMonoSummedRecordSource();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetStereoSummedRecordSource();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IMelbeTiaAudX2.GetRecordSourceName([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern wnvds_AudioConnectorType IMelbeTiaAudX2.GetRecordSourceType([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetRecordSourceChannelCount([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IMelbeTiaAudX2.RecordSourceHasVolume([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetRecordSourceVolume([In] int lSourceIndex, [In] int lChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMelbeTiaAudX2.SetRecordSourceVolume([In] int lSourceIndex, [In] int lChannelIndex, [In] int lSourceRecordVolume);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetRecordSourceVolumeMinValue([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetRecordSourceVolumeMaxValue([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetRecordSourceVolumeMinDecibel([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetRecordSourceVolumeMaxDecibel([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IMelbeTiaAudX2.SumSourceHasVolume([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetSumSourceCount();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern string IMelbeTiaAudX2.GetSumSourceName([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetSumSourceChannelCount([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetSumSourceVolume([In] int lSourceIndex, [In] int lChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMelbeTiaAudX2.SetSumSourceVolume([In] int lSourceIndex, [In] int lChannelIndex, [In] int lSourceVolume);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetSumSourceVolumeMinValue([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetSumSourceVolumeMaxValue([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetSumSourceVolumeMinDecibel([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetSumSourceVolumeMaxDecibel([In] int lSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetDestinationCount();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern string IMelbeTiaAudX2.GetDestinationName([In] int lDestinationIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IMelbeTiaAudX2.DestinationHasVolume([In] int lDestinationIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetDestinationChannelCount([In] int lDestinationIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetDestinationVolume([In] int lDestinationIndex, [In] int lChannelIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMelbeTiaAudX2.SetDestinationVolume([In] int lDestinationIndex, [In] int lChannelIndex, [In] int lDestinationVolume);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetDestinationVolumeMinValue([In] int lDestinationIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetDestinationVolumeMaxValue([In] int lDestinationIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetDestinationVolumeMinDecibel([In] int lDestinationIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetDestinationVolumeMaxDecibel([In] int lDestinationIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IMelbeTiaAudX2.GetPlaybackSumSource();
        /// <summary>
        /// Error details for the most recent failing call, readable only through IMelbeTiaAudX2;
        /// read them right after the failing call, since a later call may replace them.
        /// </summary>
        extern int IMelbeTiaAudX2.LastErrorCode
        {
            // Both error properties have only a getter, so managed code can neither set nor clear
            // them.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The string half of the same error details. Its BSTR is converted to a managed string and
        /// freed by the marshaler.
        /// </summary>
        extern string IMelbeTiaAudX2.LastFunctionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// This explicit StartupEx is reached only through an IMelbeTiaAudX2 reference, and the
        /// string is marshaled the same way as in the public overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMelbeTiaAudX2.StartupEx([In] int lBoardIndex, [In] int lChannelIndex, [MarshalAs(UnmanagedType.BStr), In] string bstrIpAddress, [In] int lPort);
        /// <summary>
        /// Capabilities of one control on a line chosen by line type and source index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern wnvds_MixerControlCaps GetMixerCaps([In] wnvds_MixerLineType lineType, [In] int sourceIndex, [In] wnvds_MixerControlType controlType);
        /// <summary>
        /// The mixer members carry no DispId and choose a control by line type, source index,
        /// control type and a wnvds_AudioChannel value rather than a numeric channel index. The
        /// control value is a plain int whatever the control type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetMixerControl([In] wnvds_MixerLineType lineType, [In] int sourceIndex, [In] wnvds_MixerControlType controlType, [In] wnvds_AudioChannel audioChannel);
        /// <summary>
        /// Takes the same four selectors as GetMixerControl plus the new val, and returns nothing.
        /// A failure reaches the caller only as an exception from the COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMixerControl([In] wnvds_MixerLineType lineType, [In] int sourceIndex, [In] wnvds_MixerControlType controlType, [In] wnvds_AudioChannel audioChannel, [In] int val);
    }
}
