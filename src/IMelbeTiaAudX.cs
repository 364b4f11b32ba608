namespace CaldeNo {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// <p>Scripting methods for AudX</p>
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("63855049-C492-47BE-882D-D5A0350CF842")]
    public interface IMelbeTiaAudX {
        
        /// <summary>
        /// Sets up the scripting interface.  Must be called before any other methods. lBoardIndex dentifies which 
        /// card to work with (0-based). lChannelIndex identifies which channel to work with
        /// for a Singe DAX device.  For a Multi DAX device, the channel will be ignored;
        /// the device will default to Channel 1 since each Multi DAX device can only do
        /// channel 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Startup([System.Runtime.InteropServices.InAttribute()] int lBoardIndex, [System.Runtime.InteropServices.InAttribute()] int lChannelIndex);
        
        /// <summary>
        /// Shuts down the scripting interface, releasing any resources used.  After this
        /// method is called, make sure that no other methods are called.  To use this interface
        /// again, call Startup again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Shutdown();
        
        /// <summary>
        /// Returns the board number specified in the Startup() call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int GetBoardIndex();
        
        /// <summary>
        /// Returns the channel number specified in the Startup() call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int GetChannelIndex();
        
        /// <summary>
        /// Returns true if the device supports playback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool SupportsPlayback();
        
        /// <summary>
        /// Returns true if the device supports recording.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool SupportsRecord();
        
        /// <summary>
        /// Returns true if the device has a record-level control.  The record-level control
        /// is the setting that controls the level of the data sent down the audio monitoring
        /// connection.  This is usually used with AES and/or S/PDIF inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        bool HasRecordLevel();
        
        /// <summary>
        /// Returns true if the record-level control can be adjusted when the channel is
        /// not recording.  In some cases, the control is only active when the device is
        /// recording.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        bool HasRecordLevelWhenNotRecording();
        
        /// <summary>
        /// Returns the number of record-level controls.  For example, an unlinked stereo
        /// channel will have two record-level controls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int GetRecordLevelChannelCount();
        
        /// <summary>
        /// Returns the record-level setting for the specified record-level channel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int GetRecordLevel([System.Runtime.InteropServices.InAttribute()] int lRecordLevelChannel);
        
        /// <summary>
        /// Returns the minimum record-level value supported by this device.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int GetRecordLevelMinValue();
        
        /// <summary>
        /// Returns the maximum record-level value supported by this device.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int GetRecordLevelMaxValue();
        
        /// <summary>
        /// Returns the minimum record-level value, expressed in decibels, and multiplied by
        /// 10. For example, a minimum record level of -72 dB will be returned as -720.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int GetRecordLevelMinDecibel();
        
        /// <summary>
        /// Returns the maximum record-level value, expressed in decibels, and multiplied by
        /// 10. For example, a maximum record level of 0 dB will be returned as 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int GetRecordLevelMaxDecibel();
        
        /// <summary>
        /// Returns the number of record source controls available.  For example, a DAX-1891 will 
        /// have four record sources, while a DAX-1881 will have two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        int GetRecordSourceCount();
        
        /// <summary>
        /// Returns the current record source selection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        int GetRecordSource();
        
        /// <summary>
        /// Sets the record source selection.  The parameter is an index into the list of
        /// record source controls (returned by GetRecordSourceCount() method).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void SetRecordSource([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// Returns true if the specified record source is a Summed source.  A Summed source
        /// is a source consisting of multiple sources mixed (summed) to create it.  For
        /// example, the "Mono" source on many DAX devices is a summed source to log the input
        /// sources as a mono pair.  Feeding the same source to both channels of the mono source does
        /// not mix a standard stereo pair. Instead it mixes the 2 inputs as a mono pair on both channels.
        /// Normaly a mono source will be fed signal to one input of a mono pair. Sources that 
        /// have this control (DAX-1881) have a set of light switches on their application's front panel.
        /// These switches can be used to split, add, or subtract the inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        bool IsRecordSourceSummed([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// Returns the index of the "Mono" source, if one exists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        int GetMonoSummedRecordSource();
        
        /// <summary>
        /// Returns the index of the "Stereo" source, if one exists.  At this time, no cards support a
        /// Summed stereo source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        int GetStereoSummedRecordSource();
        
        /// <summary>
        /// Returns the name of the specified record source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetRecordSourceName([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// Returns the type of the specified record source.  This can be a Balanced
        /// source or an unbalanced source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        wnvds_AudioConnectorType GetRecordSourceType([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// Returns the number of channels in the specified record source.  For example, a
        /// microphone source would only have one channel, while an AES source would have
        /// two channels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        int GetRecordSourceChannelCount([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// Returns true if the specified record source has a volume control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool RecordSourceHasVolume([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// Returns the volume setting for the specified channel within the specified source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        int GetRecordSourceVolume([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] int lChannelIndex);
        
        /// <summary>
        /// Sets the volume for the specified channel within the specified source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void SetRecordSourceVolume([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] int lChannelIndex, [System.Runtime.InteropServices.InAttribute()] int lSourceRecordVolume);
        
        /// <summary>
        /// Returns the minimum volume setting supported by the volume control on the specified source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        int GetRecordSourceVolumeMinValue([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// Returns the maximum volume setting supported by the volume control on the specified source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        int GetRecordSourceVolumeMaxValue([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// Returns the minimum volume setting supported by the volume control on the specified source, expressed
        /// in decibels and multplied by 10.  For example, a vlume control supporting
        /// from 0 to -72 dB will return -720 from this function.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        int GetRecordSourceVolumeMinDecibel([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// Returns the maximum volume setting supported by the volume control on the specified source, expressed
        /// in decibels and multplied by 10.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        int GetRecordSourceVolumeMaxDecibel([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// Returns true if the specified Summed source has a volume control.  Most do not, since
        /// the Sum volume would just control the final level of the mixed signals.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        bool SumSourceHasVolume([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// Returns the number of Summed sources.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        int GetSumSourceCount();
        
        /// <summary>
        /// Returns the name of the specified Summed source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetSumSourceName([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// Returns the number of channels in the specified Summed source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        int GetSumSourceChannelCount([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// Returns the volume setting on the specified channel within the specified Summed source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        int GetSumSourceVolume([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] int lChannelIndex);
        
        /// <summary>
        /// Sets the volume for the specified channel within the specified Summed source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void SetSumSourceVolume([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] int lChannelIndex, [System.Runtime.InteropServices.InAttribute()] int lSourceVolume);
        
        /// <summary>
        /// Returns the minimum volume supported by the volume control on the specified
        /// source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        int GetSumSourceVolumeMinValue([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// Returns the maximum volume supported by the volume control on the specified
        /// source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        int GetSumSourceVolumeMaxValue([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// Returns the minimum volume setting supported by the volume control on the specified source, expressed
        /// in decibels and multplied by 10.  For example, a vlume control supporting
        /// from 0 to -72 dB will return -720 from this function.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        int GetSumSourceVolumeMinDecibel([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// Returns the maximum volume setting supported by the volume control on the specified source, expressed
        /// in decibels and multplied by 10.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        int GetSumSourceVolumeMaxDecibel([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// Returns the number of playback destinations.  For example, a DAX-1891 will 
        /// have six playback destinations, while a DAX-1881 will have four.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        int GetDestinationCount();
        
        /// <summary>
        /// Returns the name of the specified destination.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDestinationName([System.Runtime.InteropServices.InAttribute()] int lDestinationIndex);
        
        /// <summary>
        /// Returns true if the specified destination has a volume control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        bool DestinationHasVolume([System.Runtime.InteropServices.InAttribute()] int lDestinationIndex);
        
        /// <summary>
        /// Returns the number of channels on the specified destination.
        /// For example, a mic destination would only have one channel, while an AES destination would have
        /// two channels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        int GetDestinationChannelCount([System.Runtime.InteropServices.InAttribute()] int lDestinationIndex);
        
        /// <summary>
        /// Returns the volume setting on the specified channel within the specified playback destination.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        int GetDestinationVolume([System.Runtime.InteropServices.InAttribute()] int lDestinationIndex, [System.Runtime.InteropServices.InAttribute()] int lChannelIndex);
        
        /// <summary>
        /// Sets the volume for the specified channel within the specified playback destination.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        void SetDestinationVolume([System.Runtime.InteropServices.InAttribute()] int lDestinationIndex, [System.Runtime.InteropServices.InAttribute()] int lChannelIndex, [System.Runtime.InteropServices.InAttribute()] int lDestinationVolume);
        
        /// <summary>
        /// Returns the minimum volume setting supported by the volume control on the specified source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        int GetDestinationVolumeMinValue([System.Runtime.InteropServices.InAttribute()] int lDestinationIndex);
        
        /// <summary>
        /// Returns the maximum volume setting supported by the volume control on the specified source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        int GetDestinationVolumeMaxValue([System.Runtime.InteropServices.InAttribute()] int lDestinationIndex);
        
        /// <summary>
        /// Returns the minimum volume setting supported by the volume control on the specified source, expressed
        /// in decibels and multplied by 10.  For example, a vlume control supporting
        /// from 0 to -72 dB will return -720 from this function.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        int GetDestinationVolumeMinDecibel([System.Runtime.InteropServices.InAttribute()] int lDestinationIndex);
        
        /// <summary>
        /// Returns the maximum volume setting supported by the volume control on the specified source, expressed
        /// in decibels and multplied by 10.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        int GetDestinationVolumeMaxDecibel([System.Runtime.InteropServices.InAttribute()] int lDestinationIndex);
        
        /// <summary>
        /// Returns the record source "connected" to the Playback Sum: the record source sent to the
        /// playback circuitry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        int GetPlaybackSumSource();
        
        /// <summary>
        /// Sets up the scripting interface.  Must be called before any other methods. lBoardIndex dentifies which 
        /// card to work with (0-based). lChannelIndex identifies which channel to work with
        /// for a Single DAX device.  For a Multi DAX device, the channel will be ignored;
        /// the device will default to Channel 1 since each Multi DAX device can only do
        /// channel 1. Pass bstrIpAddress and lPort to connect to a DAX device on a different
        /// computer on a network.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        void StartupEx([System.Runtime.InteropServices.InAttribute()] int lBoardIndex, [System.Runtime.InteropServices.InAttribute()] int lChannelIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIpAddress, [System.Runtime.InteropServices.InAttribute()] int lPort);
    }
}
