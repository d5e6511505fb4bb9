/*
 * Exposes a native COM control to .NET as a class made only of extern stubs with no managed bodies
 * and no fields. The runtime forwards each call to the native object that the GUID identifies,
 * marshaling strings as BSTRs and pictures as COM interfaces. Void setters such as the overlay,
 * subtitle and decoder-list calls return nothing and hold nothing here, so whatever they change
 * lives in the native instance. Output calls like Save take only a file name, so the order of
 * earlier calls on the same instance decides what those output calls work with.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOEDITLib
{
    /// <summary>
    /// ComImport means constructing this class creates the COM object registered under the GUID
    /// rather than running managed code. ClassInterfaceType.None stops the runtime from generating
    /// a class interface, so late-bound callers reach members only through the implemented
    /// interfaces. The type-library flags mark the coclass as creatable, licensed and a control, so
    /// creation can depend on licensing and the object expects to be hosted as a control.
    /// ComSourceInterfaces wires the event dispatch interface, which is what lets .NET code
    /// subscribe through _DVideoEditEvents_Event.
    /// </summary>
    [ComImport, Guid("57D9AF4C-23BA-47EC-A40B-2DA79641B285"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(_DVideoEditEvents)), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public class VideoEditClass : _DVideoEdit, VideoEdit, _DVideoEditEvents_Event {
        /// <summary>
        /// Every member carries a DispId, and the ids run one by one from 68 to 147 in declaration
        /// order, with AboutBox as the lone exception. A new member must take an id that the native
        /// dispatch interface actually defines, because late-bound calls are routed by that number
        /// and not by name. Save takes only the output path, so anything added or configured before
        /// it comes from state already in the native instance.
        /// </summary>
        [DispId(68), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Save([MarshalAs(UnmanagedType.BStr)] string strFileName);

        [DispId(69), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Cancel();

        /// <summary>
        /// Takes its own file name and returns a double, so it answers from that file alone and
        /// needs no earlier Add call, unlike GetTotalDuration, which takes no arguments.
        /// </summary>
        [DispId(70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double GetFileDuration([MarshalAs(UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Has no parameters, so the value can only come from what earlier calls built up in the
        /// native instance, for example after AddVideo or AddAudio calls.
        /// </summary>
        [DispId(71), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double GetTotalDuration();

        [DispId(72), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Preview();

        /// <summary>
        /// The start and stop parameters are doubles despite their i prefix, so fractional times
        /// such as 1.5 and 12.25 pass through without rounding.
        /// </summary>
        [DispId(73), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool AddAudio([MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);

        /// <summary>
        /// The stretch mode is a 16-bit short, and the native side decides which values it accepts.
        /// </summary>
        [DispId(74), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool AddVideo([MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode);

        /// <summary>
        /// Height and width come back as 16-bit shorts, so only values from -32768 to 32767 can be
        /// represented in the result.
        /// </summary>
        [DispId(75), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short GetFileHeight([MarshalAs(UnmanagedType.BStr)] string strFileName);

        [DispId(76), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short GetFileWidth([MarshalAs(UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Returns a double, so a non-integer frame rate comes back intact instead of being
        /// truncated.
        /// </summary>
        [DispId(77), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double GetFileFrameRate([MarshalAs(UnmanagedType.BStr)] string strFileName);

        [DispId(78), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitControl();

        [DispId(79), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Stop();

        [DispId(80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Save2WMA([MarshalAs(UnmanagedType.BStr)] string strFileName);

        [DispId(81), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Pause();

        [DispId(82), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Play();

        /// <summary>
        /// The sample rate is an int while channels and bits are shorts because a common rate such
        /// as 44100 exceeds the short maximum of 32767. A call like Save2Wave(path, 2, 44100, 16)
        /// therefore fits each value in its declared type.
        /// </summary>
        [DispId(83), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Save2Wave([MarshalAs(UnmanagedType.BStr)] string strOutputFile, short iChannels, int iSamplesPerSec, short iBitsPerSample);

        [DispId(84), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetAudioStream([MarshalAs(UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Returns the bitmap handle as a plain int. The caller owns interpreting and releasing it,
        /// because no managed wrapper is attached to it.
        /// </summary>
        [DispId(85), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetFrame2HBitmap([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond);

        /// <summary>
        /// The return is marshaled as a COM interface and surfaces as a StdPicture runtime-callable
        /// wrapper. ReleasePictureBox takes that same interface type back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(86)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture GetFrame2Picture([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond);

        /// <summary>
        /// Width and height are ints here, unlike the short results of GetFileWidth and
        /// GetFileHeight, so requested sizes are not capped at 32767.
        /// </summary>
        [DispId(87), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetFrameBySize2HBitmap([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(88)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture GetFrameBySize2Picture([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);

        /// <summary>
        /// Writes the frame to strImageFile instead of returning it in memory. The short
        /// output-type value picks the format on the native side, and the bool carries the outcome.
        /// </summary>
        [DispId(89), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetFrame([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, [MarshalAs(UnmanagedType.BStr)] string strImageFile, short iOutputFileType);

        [DispId(90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ReleasePictureBox([MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pic);

        /// <summary>
        /// Same shape as GetFrame with a requested width and height inserted before the output
        /// type. Positional arguments must follow that order: input, second, image path, width,
        /// height, type.
        /// </summary>
        [DispId(91), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetFrameBySize([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, [MarshalAs(UnmanagedType.BStr)] string strImageFile, int iWidth, int iHeight, short iOutputFileType);

        /// <summary>
        /// The position is a double, and GetPos returns a double in the same form, so a value set
        /// here can be read back through GetPos.
        /// </summary>
        [DispId(92), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetPos(double fPos);

        [DispId(93), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double GetPos();

        /// <summary>
        /// As with Save2Wave, the sample rate needs an int because values like 44100 exceed a
        /// short. The bit rate is a short, so a value such as 128 fits easily.
        /// </summary>
        [DispId(94), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Save2MP3([MarshalAs(UnmanagedType.BStr)] string strOutputFile, int iMP3SampleRate, short iMP3BitRate);

        /// <summary>
        /// Extends AddVideo with a short transition id and a double transition duration. Its first
        /// four parameters keep the same order as AddVideo.
        /// </summary>
        [DispId(95), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool AddVideoWithTran([MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iInsertTranID, double iTranDuration);

        /// <summary>
        /// Mirrors AddAudio with a trailing transition duration and, unlike the video form, takes
        /// no transition id.
        /// </summary>
        [DispId(96), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool AddAudioWithTran([MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop, double iTranDuration);

        /// <summary>
        /// The overlay setters return void and the class has no fields, so the font, colors,
        /// shadow, speed and scroll direction they set stay in the native instance for later
        /// overlay calls.
        /// </summary>
        [DispId(97), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OverlaySetState(short iType);

        [DispId(98), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OverlaySetFont([MarshalAs(UnmanagedType.BStr)] string strFontName, short iFontSize, short iStyle);

        /// <summary>
        /// Each channel, alpha included, is passed as its own short instead of as a packed color
        /// value.
        /// </summary>
        [DispId(99), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OverlaySetTextColor(short iRed, short iGreen, short iBlue, short iAlpha);

        [DispId(100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OverlaySetTextShadow(bool bValue);

        [DispId(101), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OverlaySetSpeed(short iPixelPerFrame);

        /// <summary>
        /// Gives the transparent color as three separate shorts. AddKeyTransparentEffect instead
        /// takes one packed OLE_COLOR uint, so the two calls need the color in different forms.
        /// </summary>
        [DispId(102), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool OverlayAddImage([MarshalAs(UnmanagedType.BStr)] string strImage, int iXPos, int iYPos, short iTranR, short iTranG, short iTranB, double iStartTime, double iEndTime, bool bFade);

        /// <summary>
        /// Takes its position and time window as arguments. Font, color and related appearance come
        /// from the overlay setters called beforehand.
        /// </summary>
        [DispId(103), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool OverlayAddText([MarshalAs(UnmanagedType.BStr)] string strText, int iXPos, int iYPos, double iStartTime, double iEndTime, bool bFade);

        /// <summary>
        /// Takes no arguments and returns nothing, so the overlays it acts on are whatever earlier
        /// OverlayAdd calls left in the native instance.
        /// </summary>
        [DispId(104), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OverlayDelAll();

        [DispId(105), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OverlaySetTextScrollDir(short iType);

        [DispId(106), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OverlaySetTextBgColor(short iRed, short iGreen, short iBlue, short iAlpha);

        /// <summary>
        /// Returns a bool, and RMProfilesCount and RMProfileName read whatever profile state this
        /// call left in the instance. Both the count and the index are shorts.
        /// </summary>
        [DispId(107), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool RMLoadProfiles([MarshalAs(UnmanagedType.BStr)] string strPathofRMdll);

        [DispId(108), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short RMProfilesCount();

        /// <summary>
        /// The returned BSTR is marshaled into a managed string, and the interop marshaler takes
        /// care of freeing the native string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(109), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string RMProfileName(short iProfileIndex);

        /// <summary>
        /// Width and height are shorts here, unlike the int sizes taken by NoUISetVideoWndPos.
        /// </summary>
        [DispId(110), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ResizeControl(short iWidth, short iHeight);

        /// <summary>
        /// The NoUI calls each report their outcome as a bool, except NoUIPreviewWhenConvert, which
        /// returns nothing.
        /// </summary>
        [DispId(111), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool NoUIVideoWndCaption([MarshalAs(UnmanagedType.BStr)] string strCaption);

        [DispId(112), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool NoUISetVideoWndPos(int iLeft, int iTop, int iWidth, int iHeight);

        [DispId(113), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool NoUISetVideoWndStyle(short iStyle);

        [DispId(114), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsFileExisting([MarshalAs(UnmanagedType.BStr)] string strFile);

        [DispId(115), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void NoUIPreviewWhenConvert(bool bShowVideoWnd);

        /// <summary>
        /// Returns void, so this call gives no signal of whether the serial was accepted.
        /// </summary>
        [DispId(116), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitSingleServerLicense([MarshalAs(UnmanagedType.BStr)] string strSerialNo);

        /// <summary>
        /// Font weight uses the MYFONTWEIGHT enum, which is marshaled by its underlying value. The
        /// character set is passed as an int.
        /// </summary>
        [DispId(117), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SubTitleSetFont([MarshalAs(UnmanagedType.BStr)] string strFontName, short iFontSize, MYFONTWEIGHT iFontWeight, bool bItalic, bool bUnderline, int iCharSet);

        [DispId(118), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SubTitleSetTextColor(short iRed, short iGreen, short iBlue, short iAlpha);

        [DispId(119), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SubTitleSetTopPos(short iTopPos);

        [DispId(120), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SubTitleSetBgColor(short iRed, short iGreen, short iBlue, short iAlpha);

        [DispId(121), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SubTitleSetShadow(bool bEnable);

        [DispId(122), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SubTitleSetShadowColor(short iRed, short iGreen, short iBlue, short iAlpha);

        [DispId(123), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool SubTitleLoadFile([MarshalAs(UnmanagedType.BStr)] string strSubTitleFile);

        /// <summary>
        /// Entries added here stay in the native instance until SRTMakerClear empties them.
        /// SRTMakerSave writes whatever entries exist at the time it is called, so add first and
        /// save after.
        /// </summary>
        [DispId(124), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SRTMakerAddSubTitle(double iStartTime, double iStopTime, [MarshalAs(UnmanagedType.BStr)] string strText);

        [DispId(125), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SRTMakerSave([MarshalAs(UnmanagedType.BStr)] string strSRTFile);

        /// <summary>
        /// Call this between SRT files so that entries from the previous file do not carry into the
        /// next save.
        /// </summary>
        [DispId(126), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SRTMakerClear();

        [DispId(127), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AudioPitchChangeKey(short iKey);

        [DispId(128), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SubTitleSetBg(bool bEnable);

        /// <summary>
        /// Selects the track by a short index and describes the volume change with a start and stop
        /// time plus a start and stop volume, all doubles.
        /// </summary>
        [DispId(129), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool AdjustAudioVolume(short iAudioTrack, double iStartTime, double iStopTime, double iVolumeStart, double iVolumeStop);

        [DispId(130), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool AddPicInPicEffect(short iVideoTrack, double iStartTime, double iStopTime, int iOffsetX, int iOffsetY, int iWidth, int iHeight);

        /// <summary>
        /// ComAliasName records that the uint is an OLE_COLOR in the type library. A
        /// System.Drawing.Color can be converted with ColorTranslator.ToOle and cast to uint.
        /// </summary>
        [DispId(131), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool AddKeyTransparentEffect(short iVideoTrack, double iStartTime, double iStopTime, [ComAliasName("stdole.OLE_COLOR")] uint clrTranColor);

        /// <summary>
        /// Shares its full parameter list with MultiTrackAddNextVideo, so only the member called,
        /// and with it the dispatch id, decides which native behavior runs.
        /// </summary>
        [DispId(132), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool MultiTrackAddFirstVideo(short iTrackIndex, [MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iAlphaValue);

        [DispId(133), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool MultiTrackAddNextVideo(short iTrackIndex, [MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iAlphaValue);

        [DispId(134), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool AddVideoMixingEffect(short iVideoTrack, double iStartTime, double iStopTime);

        /// <summary>
        /// Likewise shares its parameters with MultiTrackAddNextAudio. The track index is a short,
        /// and start and stop are doubles.
        /// </summary>
        [DispId(135), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool MultiTrackAddFirstAudio(short iAudioTrack, [MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);

        [DispId(136), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool MultiTrackAddNextAudio(short iAudioTrack, [MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);

        /// <summary>
        /// The effect is chosen by an int id, and its four parameters are passed as strings. Any
        /// numeric settings must therefore be formatted as text by the caller.
        /// </summary>
        [DispId(137), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool AddEffect(short iVideoTrack, int iEffectID, double iStart, double iStop, [MarshalAs(UnmanagedType.BStr)] string strParam1, [MarshalAs(UnmanagedType.BStr)] string strParam2, [MarshalAs(UnmanagedType.BStr)] string strParam3, [MarshalAs(UnmanagedType.BStr)] string strParam4);

        /// <summary>
        /// Takes the color as a packed OLE_COLOR uint plus a start and stop time, with no track
        /// index.
        /// </summary>
        [DispId(138), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool AddColorSource([ComAliasName("stdole.OLE_COLOR")] uint clrColor, double iStart, double iStop);

        /// <summary>
        /// The eight rectangle values are ordered X1, X2, Y1, Y2 for the source and then again for
        /// the destination, not as X1, Y1, X2, Y2 pairs. Swapping them in a positional call
        /// silently changes the geometry.
        /// </summary>
        [DispId(139), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool AddPanZoomEffect(short iVideoTrack, [MarshalAs(UnmanagedType.BStr)] string strImageFile, double iStart, double iStop, double iSrcX1, double iSrcX2, double iSrcY1, double iSrcY2, double iDstX1, double iDstX2, double iDstY1, double iDstY2, bool bPortraitAspectRatio);

        /// <summary>
        /// The black and white decoder lists live in the native instance. Entries added here
        /// persist until DecoderClearBlackList or DecoderClearWhiteList is called.
        /// </summary>
        [DispId(140), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DecoderAdd2BlackList([MarshalAs(UnmanagedType.BStr)] string strDecoderName);

        [DispId(141), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DecoderAdd2WhiteList([MarshalAs(UnmanagedType.BStr)] string strDecoderName);

        [DispId(142), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DecoderClearBlackList();

        [DispId(143), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DecoderClearWhiteList();

        /// <summary>
        /// Pairs with GetThirdPartyDecoderName. Both the count and the index are shorts.
        /// </summary>
        [DispId(144), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short GetThirdPartyDecoderCount();

        [DispId(145), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetThirdPartyDecoderName(short iIndex);

        /// <summary>
        /// Pairs with GetCurGraphFiltersCount. Both use a short for the count and the index, and
        /// each name returns as a marshaled BSTR.
        /// </summary>
        [DispId(146), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCurGraphFilterName(short iIndex);

        [DispId(147), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short GetCurGraphFiltersCount();

        /// <summary>
        /// DispId -552 is the standard dispatch id for an ActiveX control's About box, which is why
        /// this member sits outside the 68 to 147 run.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
    }
}
