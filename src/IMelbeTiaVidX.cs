/*
 * Exposes a COM dual interface to managed code: a COM object cast to this type is called through
 * its vtable, and the runtime turns each failing HRESULT into an exception. The members are
 * Startup and StartupEx, which take a board index and a channel index, then Shutdown, index
 * queries, and many per-source getter and setter pairs whose first argument is a source index.
 * Those pairs include cropping rectangles that can be set whole, per edge, or per field. Nothing
 * is held on the managed side: every value read or written lives in the COM object, so a getter
 * returns whatever the object reports at call time.
 */
namespace CaldeNo
{
    
    
    /// <summary>
    /// The TypeLibType flags only describe the interface as dual and dispatchable. With no
    /// InterfaceType attribute, the runtime still treats a ComImport interface as dual and binds
    /// through the vtable, so the members must be declared in exactly the native vtable slot order.
    /// Moving, inserting or removing a member shifts every later slot, and calls then reach the
    /// wrong native method with no compile-time error. The Guid is the interface ID the runtime
    /// asks the COM object for when casting, so changing it makes the cast fail with an
    /// InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("14EB942E-6B38-40AB-805A-949175119E9F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IMelbeTiaVidX
    {
        
        /// <summary>
        /// The DispId numbers are used only by late-bound IDispatch callers, which look members up
        /// by these numbers; vtable-bound managed calls ignore them. Startup takes the board index
        /// and then the channel index, both by value. The In attribute marks the direction but
        /// changes nothing for a by-value int. Whether other calls need Startup first is decided by
        /// the COM object, not by anything declared here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Startup([System.Runtime.InteropServices.InAttribute()] int lBoardIndex, [System.Runtime.InteropServices.InAttribute()] int lChannelIndex);
        
        /// <summary>
        /// Shutdown has no arguments and no return value, so its only way to report failure is a
        /// failing HRESULT, which the runtime rethrows as an exception. A caller that shuts down
        /// inside a finally block may need to catch that exception so it does not hide an earlier
        /// one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Shutdown();
        
        /// <summary>
        /// No member is marked PreserveSig, so the int returned here is the native method's
        /// trailing out-retval argument, not its HRESULT. An error HRESULT never reaches the caller
        /// as a value; it is thrown instead, and the same holds for every getter in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetBoardIndex();
        
        /// <summary>
        /// Like GetBoardIndex, this takes no argument at all, unlike most of the members that
        /// follow.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetChannelIndex();
        
        /// <summary>
        /// Unlike the per-source members below, GetSource and SetSource take no source index; the
        /// value they read and write is itself an int source index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSource();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSource([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// From GetSource onward, the picture settings come in Get and Set pairs with consecutive
        /// DispIds, getter odd and setter even, up to DispId 30. Each setter takes the source index
        /// first and the new value second. Because both are plain ints, swapping them compiles
        /// without complaint and writes the value to the wrong source.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetBrightness([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// No range is declared for lVal, so any int is passed through unchanged. Any clamping or
        /// rejection happens in the COM object, and a rejection reported as a failing HRESULT
        /// surfaces here as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBrightness([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] int lVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetContrast([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetContrast([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] int lVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSaturation([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSaturation([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] int lVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetHue([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetHue([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] int lVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSharpness([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSharpness([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] int lVal);
        
        /// <summary>
        /// On COM interfaces a bool marshals by default as a two-byte VARIANT_BOOL, where true is
        /// -1 and false is 0. The runtime converts in both directions, and any nonzero native value
        /// reads back as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetAutoLumaGain([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAutoLumaGain([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] bool bVal);
        
        /// <summary>
        /// This interface reads the manual luma gain separately from the automatic flag and does
        /// not link the two. Whether LumaGain has any effect while AutoLumaGain is true is up to
        /// the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetLumaGain([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLumaGain([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] int lVal);
        
        /// <summary>
        /// The chroma pair mirrors the luma pair above: a bool automatic flag at DispIds 21 and 22,
        /// and a separate int gain at 23 and 24, each keyed by source index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetAutoChromaGain([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAutoChromaGain([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] bool bVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetChromaGain([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetChromaGain([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] int lVal);
        
        /// <summary>
        /// Speed is a per-source int like the picture settings, passed as the second argument after
        /// the source index and not range-checked here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSourceSwitchingSpeed([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSourceSwitchingSpeed([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] int lVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetColorEnabled([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetColorEnabled([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] bool bVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetVCR([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetVCR([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] bool bVal);
        
        /// <summary>
        /// Get and SetVideoStandard, and GetSourceType below, are typed with wnvds_ types instead
        /// of int. Their marshaled form therefore follows those types' definitions, and changing
        /// those definitions changes what is read from or written to the native argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        wnvds_VIDEOSTANDARD GetVideoStandard([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetVideoStandard([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] wnvds_VIDEOSTANDARD valVideoStandard);
        
        /// <summary>
        /// GetSourceActive, GetSourceName and GetSourceType have no matching setters in this
        /// interface, so these per-source values are read-only from managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetSourceActive([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// The marshaler copies the native BSTR result into a managed string and then frees the
        /// BSTR, so the caller owns no unmanaged memory. A null BSTR comes back as a null string,
        /// so callers should not assume a name is always present.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetSourceName([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        wnvds_VideoConnectorType GetSourceType([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// From here on, the DispIds no longer keep the odd-getter, even-setter pattern.
        /// VerticalFlip uses 36 and 37, no member here uses 38 or 39, and later pairs such as
        /// HorizontalFlip at 54 and 55 have the parity reversed. Late-bound callers must use the
        /// numbers exactly as declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetVerticalFlip([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetVerticalFlip([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] bool bVerticalFlip);
        
        /// <summary>
        /// The two-field cropping flag is a per-source bool at DispIds 40 and 41. It sits just
        /// before the cropping members, and its vtable position must stay there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetTwoFieldCroppingEnabled([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTwoFieldCroppingEnabled([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] bool bTwoFieldCroppingEnabled);
        
        /// <summary>
        /// The maximum width and height are per-source values with no setter in this interface. The
        /// rectangle setters below take edge positions, not a width and height.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCroppingRectangleMaxWidth([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCroppingRectangleMaxHeight([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// The whole-frame edge getters use DispIds 44 to 47 in the order top, left, right, bottom.
        /// That order matters when reading the per-edge setters' DispIds below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCroppingRectangleTop([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCroppingRectangleLeft([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCroppingRectangleRight([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCroppingRectangleBottom([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        /// <summary>
        /// After the source index, the arguments are left, top, right, bottom, which differs from
        /// the top, left, right, bottom order of the getters above. All four are plain ints, so a
        /// mixed-up order compiles and is passed on unchanged. For example, edges read back as top
        /// 10, left 20, right 700, bottom 480 are applied with SetCroppingRectangle(src, 20, 10,
        /// 700, 480).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCroppingRectangle([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] int lLeft, [System.Runtime.InteropServices.InAttribute()] int lTop, [System.Runtime.InteropServices.InAttribute()] int lRight, [System.Runtime.InteropServices.InAttribute()] int lBottom);
        
        /// <summary>
        /// The per-edge setters have DispIds 481 to 484, with suffixes 1 to 4 in the same top,
        /// left, right, bottom order as the getters. They are declared here, between DispIds 48 and
        /// 49. Vtable slots follow declaration order, so these members must stay in this position
        /// even though sorting by DispId would move them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(481)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCroppingRectangleTop([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] int lTop);
        
        /// <summary>
        /// Each per-edge setter changes one coordinate per call. Moving a whole rectangle this way
        /// takes up to four calls into the COM object, while SetCroppingRectangle takes one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(482)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCroppingRectangleLeft([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] int lLeft);
        
        [System.Runtime.InteropServices.DispIdAttribute(483)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCroppingRectangleRight([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] int lRight);
        
        [System.Runtime.InteropServices.DispIdAttribute(484)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCroppingRectangleBottom([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] int lBottom);
        
        /// <summary>
        /// The ByField getters take a wnvds_FIELD value right after the source index, and it
        /// selects which field's rectangle is read. DispIds 49 to 52 mirror the whole-frame getters
        /// at 44 to 47 in the same top, left, right, bottom order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCroppingRectangleByFieldTop([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] wnvds_FIELD lFieldIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCroppingRectangleByFieldLeft([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] wnvds_FIELD lFieldIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCroppingRectangleByFieldRight([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] wnvds_FIELD lFieldIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCroppingRectangleByFieldBottom([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] wnvds_FIELD lFieldIndex);
        
        /// <summary>
        /// The arguments are the source index, the field, then left, top, right, bottom, in the
        /// same edge order as SetCroppingRectangle. For example, SetCroppingRectangleByField(src,
        /// field, 20, 10, 700, 480) sets left 20, top 10, right 700 and bottom 480 for that field
        /// only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCroppingRectangleByField([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] wnvds_FIELD lFieldIndex, [System.Runtime.InteropServices.InAttribute()] int lLeft, [System.Runtime.InteropServices.InAttribute()] int lTop, [System.Runtime.InteropServices.InAttribute()] int lRight, [System.Runtime.InteropServices.InAttribute()] int lBottom);
        
        /// <summary>
        /// As with 481 to 484, DispIds 531 to 534 are declared between 53 and 54 in vtable order,
        /// and their suffixes 1 to 4 follow the top, left, right, bottom order. Each call still
        /// needs the field argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(531)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCroppingRectangleByFieldTop([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] wnvds_FIELD lFieldIndex, [System.Runtime.InteropServices.InAttribute()] int lTop);
        
        [System.Runtime.InteropServices.DispIdAttribute(532)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCroppingRectangleByFieldLeft([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] wnvds_FIELD lFieldIndex, [System.Runtime.InteropServices.InAttribute()] int lLeft);
        
        [System.Runtime.InteropServices.DispIdAttribute(533)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCroppingRectangleByFieldRight([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] wnvds_FIELD lFieldIndex, [System.Runtime.InteropServices.InAttribute()] int lRight);
        
        [System.Runtime.InteropServices.DispIdAttribute(534)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCroppingRectangleByFieldBottom([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] wnvds_FIELD lFieldIndex, [System.Runtime.InteropServices.InAttribute()] int lBottom);
        
        /// <summary>
        /// The horizontal flip pair, at DispIds 54 and 55, comes after the per-field cropping
        /// members in the vtable and far from VerticalFlip at 36 and 37. Both pairs must keep their
        /// current positions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetHorizontalFlip([System.Runtime.InteropServices.InAttribute()] int lSourceIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetHorizontalFlip([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] bool bHorizontalFlip);
        
        /// <summary>
        /// These per-field limits mirror GetCroppingRectangleMaxWidth and MaxHeight but also take
        /// the field argument. No member here uses DispIds 58 or 59, which lie between these limits
        /// and StartupEx at 60.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCroppingRectangleByFieldMaxWidth([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] wnvds_FIELD lFieldIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCroppingRectangleByFieldMaxHeight([System.Runtime.InteropServices.InAttribute()] int lSourceIndex, [System.Runtime.InteropServices.InAttribute()] wnvds_FIELD lFieldIndex);
        
        /// <summary>
        /// StartupEx takes the same board and channel indices as Startup, plus an address string
        /// and a port. The string goes over as a newly allocated BSTR that the runtime frees once
        /// the call returns, so the COM object must copy it if it keeps it; a null string is passed
        /// as a null BSTR. lPort is a plain int, so nothing here limits it to the 0 to 65535 port
        /// range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartupEx([System.Runtime.InteropServices.InAttribute()] int lBoardIndex, [System.Runtime.InteropServices.InAttribute()] int lChannelIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrIpAddress, [System.Runtime.InteropServices.InAttribute()] int lPort);
        
        /// <summary>
        /// GetSourceCount is declared last and so fills the final vtable slot. A member appended
        /// after it leaves every earlier slot unchanged, while one inserted anywhere earlier shifts
        /// all the slots after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSourceCount();
    }
}
