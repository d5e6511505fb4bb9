/*
 * Declares the managed side of a COM control that .NET code reaches only through IDispatch.
 * _DVideoEdit lists the control's methods, each bound to a dispatch ID. The runtime supplies every
 * method body, so a call becomes IDispatch::Invoke with that ID and the arguments packed as
 * VARIANTs. VideoEdit joins that interface with the event interface, and through CoClass it lets
 * code write new VideoEdit() to get a VideoEditClass instance. The two event interfaces have no
 * members, so no event can be subscribed through them, and MYFONTWEIGHT supplies the weight
 * argument of SubTitleSetFont.
 */
namespace VIDEOEDITLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Late-bound dispinterface: the runtime matches the control by this Guid and each method by
    /// its DispId, not by its name or position. Members can therefore be renamed or reordered with
    /// no effect, but changing a DispId sends the call to a different native method or to none.
    /// FHidden keeps the interface out of object browsers, and programs normally reach it through
    /// VideoEdit.
    /// </summary>
    [Guid("68F9B425-6EA2-4365-A956-83B5A396EBBF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _DVideoEdit
    {
        /// <summary>
        /// The output path goes across as a BSTR, and the bool result comes back over IDispatch as
        /// a VARIANT_BOOL. Save2WMA, Save2Wave and Save2MP3 below follow the same path-then-bool
        /// pattern with extra settings added.
        /// </summary>
        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Save([MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Cancel();
        
        /// <summary>
        /// Every duration, start time, stop time and position in this interface is a double, so a
        /// value such as 12.5 crosses the interop boundary without rounding. GetTotalDuration,
        /// GetPos and SetPos use the same type.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetFileDuration([MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetTotalDuration();
        
        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Preview();
        
        /// <summary>
        /// AddAudio and AddVideo share a file, start, stop shape, and AddVideo adds a short stretch
        /// mode at the end. The WithTran variants at DispIds 95 and 96 append their transition
        /// arguments after these same parameters.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddAudio([MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);
        
        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddVideo([MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode);
        
        /// <summary>
        /// Height and width come back as short, so this signature cannot carry a dimension above
        /// 32767. GetFileFrameRate below returns a double instead.
        /// </summary>
        [DispId(75)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetFileHeight([MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        [DispId(76)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetFileWidth([MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        [DispId(77)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetFileFrameRate([MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        [DispId(78)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InitControl();
        
        [DispId(79)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Stop();
        
        [DispId(80)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Save2WMA([MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        [DispId(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Pause();
        
        [DispId(82)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Play();
        
        /// <summary>
        /// Channels and bits per sample are short, but the sample rate is int. A rate such as 44100
        /// would not fit in a short, whose maximum is 32767.
        /// </summary>
        [DispId(83)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Save2Wave([MarshalAs(UnmanagedType.BStr)] string strOutputFile, short iChannels, int iSamplesPerSec, short iBitsPerSample);
        
        [DispId(84)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetAudioStream([MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        /// <summary>
        /// Returns a 32-bit int, not an IntPtr. The BySize form at DispId 87 adds int width and
        /// height after the time in seconds.
        /// </summary>
        [DispId(85)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetFrame2HBitmap([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond);
        
        /// <summary>
        /// The picture comes back as a stdole.StdPicture COM interface pointer. ReleasePictureBox
        /// at DispId 90 takes the same type as its argument, and GetFrameBySize2Picture returns it
        /// too.
        /// </summary>
        [DispId(86)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        stdole.StdPicture GetFrame2Picture([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond);
        
        [DispId(87)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetFrameBySize2HBitmap([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);
        
        [DispId(88)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture GetFrameBySize2Picture([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);
        
        /// <summary>
        /// Takes the input path, the time, an image path and a short output type last.
        /// GetFrameBySize at DispId 91 inserts int width and height between the image path and the
        /// output type, so a caller cannot reuse GetFrame's argument order unchanged.
        /// </summary>
        [DispId(89)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetFrame([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, [MarshalAs(UnmanagedType.BStr)] string strImageFile, short iOutputFileType);
        
        [DispId(90)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ReleasePictureBox([MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pic);
        
        [DispId(91)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetFrameBySize([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, [MarshalAs(UnmanagedType.BStr)] string strImageFile, int iWidth, int iHeight, short iOutputFileType);
        
        [DispId(92)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPos(double fPos);
        
        [DispId(93)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetPos();
        
        /// <summary>
        /// The sample rate is int and the bit rate is short. A bit rate such as 128 fits the short,
        /// while a rate such as 44100 needs the int.
        /// </summary>
        [DispId(94)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Save2MP3([MarshalAs(UnmanagedType.BStr)] string strOutputFile, int iMP3SampleRate, short iMP3BitRate);
        
        /// <summary>
        /// Repeats AddVideo's four parameters and then takes a short transition ID and a double
        /// transition duration. AddAudioWithTran below repeats AddAudio's three and appends only
        /// the duration.
        /// </summary>
        [DispId(95)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddVideoWithTran([MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iInsertTranID, double iTranDuration);
        
        [DispId(96)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddAudioWithTran([MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop, double iTranDuration);
        
        [DispId(97)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OverlaySetState(short iType);
        
        [DispId(98)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OverlaySetFont([MarshalAs(UnmanagedType.BStr)] string strFontName, short iFontSize, short iStyle);
        
        /// <summary>
        /// Overlay text and background colors, and subtitle text, background and shadow colors, are
        /// all four separate shorts in red, green, blue, alpha order. The short type accepts values
        /// outside 0 to 255, and nothing in this declaration clamps them.
        /// </summary>
        [DispId(99)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OverlaySetTextColor(short iRed, short iGreen, short iBlue, short iAlpha);
        
        [DispId(100)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OverlaySetTextShadow(bool bValue);
        
        [DispId(101)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OverlaySetSpeed(short iPixelPerFrame);
        
        /// <summary>
        /// Takes an int position, a three-short key color, a double time window and a fade flag.
        /// OverlayAddText below takes the same position, window and flag, but no color.
        /// </summary>
        [DispId(102)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OverlayAddImage([MarshalAs(UnmanagedType.BStr)] string strImage, int iXPos, int iYPos, short iTranR, short iTranG, short iTranB, double iStartTime, double iEndTime, bool bFade);
        
        [DispId(103)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OverlayAddText([MarshalAs(UnmanagedType.BStr)] string strText, int iXPos, int iYPos, double iStartTime, double iEndTime, bool bFade);
        
        [DispId(104)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OverlayDelAll();
        
        [DispId(105)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OverlaySetTextScrollDir(short iType);
        
        [DispId(106)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OverlaySetTextBgColor(short iRed, short iGreen, short iBlue, short iAlpha);
        
        /// <summary>
        /// RMProfilesCount returns a short, and RMProfileName takes a short index of the same type.
        /// GetThirdPartyDecoderCount with GetThirdPartyDecoderName, and GetCurGraphFiltersCount
        /// with GetCurGraphFilterName, follow the same count-then-name pattern.
        /// </summary>
        [DispId(107)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool RMLoadProfiles([MarshalAs(UnmanagedType.BStr)] string strPathofRMdll);
        
        [DispId(108)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short RMProfilesCount();
        
        [DispId(109)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string RMProfileName(short iProfileIndex);
        
        /// <summary>
        /// Width and height are short, which caps either one at 32767. NoUISetVideoWndPos below
        /// takes ints for its left, top, width and height.
        /// </summary>
        [DispId(110)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ResizeControl(short iWidth, short iHeight);
        
        [DispId(111)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool NoUIVideoWndCaption([MarshalAs(UnmanagedType.BStr)] string strCaption);
        
        [DispId(112)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool NoUISetVideoWndPos(int iLeft, int iTop, int iWidth, int iHeight);
        
        [DispId(113)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool NoUISetVideoWndStyle(short iStyle);
        
        [DispId(114)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsFileExisting([MarshalAs(UnmanagedType.BStr)] string strFile);
        
        [DispId(115)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NoUIPreviewWhenConvert(bool bShowVideoWnd);
        
        [DispId(116)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InitSingleServerLicense([MarshalAs(UnmanagedType.BStr)] string strSerialNo);
        
        /// <summary>
        /// The weight is the MYFONTWEIGHT enum, marshaled as its underlying int. iCharSet is a
        /// separate int that follows the italic and underline flags.
        /// </summary>
        [DispId(117)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SubTitleSetFont([MarshalAs(UnmanagedType.BStr)] string strFontName, short iFontSize, MYFONTWEIGHT iFontWeight, bool bItalic, bool bUnderline, int iCharSet);
        
        [DispId(118)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SubTitleSetTextColor(short iRed, short iGreen, short iBlue, short iAlpha);
        
        [DispId(119)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SubTitleSetTopPos(short iTopPos);
        
        [DispId(120)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SubTitleSetBgColor(short iRed, short iGreen, short iBlue, short iAlpha);
        
        [DispId(121)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SubTitleSetShadow(bool bEnable);
        
        [DispId(122)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SubTitleSetShadowColor(short iRed, short iGreen, short iBlue, short iAlpha);
        
        [DispId(123)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SubTitleLoadFile([MarshalAs(UnmanagedType.BStr)] string strSubTitleFile);
        
        /// <summary>
        /// Takes the start and stop times before the text, the reverse of OverlayAddText, which
        /// takes the text first.
        /// </summary>
        [DispId(124)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SRTMakerAddSubTitle(double iStartTime, double iStopTime, [MarshalAs(UnmanagedType.BStr)] string strText);
        
        [DispId(125)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SRTMakerSave([MarshalAs(UnmanagedType.BStr)] string strSRTFile);
        
        [DispId(126)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SRTMakerClear();
        
        [DispId(127)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AudioPitchChangeKey(short iKey);
        
        [DispId(128)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SubTitleSetBg(bool bEnable);
        
        /// <summary>
        /// This method and the effect methods below take a short track index first, then a double
        /// start and stop time. The volume start and end values are doubles as well.
        /// </summary>
        [DispId(129)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AdjustAudioVolume(short iAudioTrack, double iStartTime, double iStopTime, double iVolumeStart, double iVolumeStop);
        
        [DispId(130)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddPicInPicEffect(short iVideoTrack, double iStartTime, double iStopTime, int iOffsetX, int iOffsetY, int iWidth, int iHeight);
        
        /// <summary>
        /// The key color is an OLE_COLOR carried as a uint, unlike the separate shorts used for
        /// overlay colors. In the OLE_COLOR layout red is the low byte, so pure red is 0x000000FF
        /// and pure blue is 0x00FF0000.
        /// </summary>
        [DispId(131)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddKeyTransparentEffect(short iVideoTrack, double iStartTime, double iStopTime, [ComAliasName("stdole.OLE_COLOR")] uint clrTranColor);
        
        /// <summary>
        /// MultiTrackAddFirstVideo and MultiTrackAddNextVideo have identical signatures, so the
        /// compiler cannot catch one used in place of the other. Both end with a short alpha value
        /// after the stretch mode.
        /// </summary>
        [DispId(132)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool MultiTrackAddFirstVideo(short iTrackIndex, [MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iAlphaValue);
        
        [DispId(133)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool MultiTrackAddNextVideo(short iTrackIndex, [MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iAlphaValue);
        
        [DispId(134)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddVideoMixingEffect(short iVideoTrack, double iStartTime, double iStopTime);
        
        /// <summary>
        /// MultiTrackAddFirstAudio and MultiTrackAddNextAudio also share one signature, with the
        /// track index first.
        /// </summary>
        [DispId(135)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool MultiTrackAddFirstAudio(short iAudioTrack, [MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);
        
        [DispId(136)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool MultiTrackAddNextAudio(short iAudioTrack, [MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);
        
        /// <summary>
        /// Passes four BSTR parameters whatever the effect ID is, and their meaning is left to the
        /// control.
        /// </summary>
        [DispId(137)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddEffect(short iVideoTrack, int iEffectID, double iStart, double iStop, [MarshalAs(UnmanagedType.BStr)] string strParam1, [MarshalAs(UnmanagedType.BStr)] string strParam2, [MarshalAs(UnmanagedType.BStr)] string strParam3, [MarshalAs(UnmanagedType.BStr)] string strParam4);
        
        /// <summary>
        /// Takes no track index, unlike AddEffect above and AddPanZoomEffect below.
        /// </summary>
        [DispId(138)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddColorSource([ComAliasName("stdole.OLE_COLOR")] uint clrColor, double iStart, double iStop);
        
        /// <summary>
        /// Source and destination rectangles are given as X1, X2, Y1, Y2, not as corner pairs. A
        /// source from (0,0) to (640,480) is therefore passed as 0, 640, 0, 480.
        /// </summary>
        [DispId(139)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddPanZoomEffect(short iVideoTrack, [MarshalAs(UnmanagedType.BStr)] string strImageFile, double iStart, 
                              double iStop, double iSrcX1, double iSrcX2, double iSrcY1, double iSrcY2, double iDstX1, 
                              double iDstX2, double iDstY1, double iDstY2, bool bPortraitAspectRatio);
        
        /// <summary>
        /// Decoder names go in as BSTRs. The black list and the white list each have their own
        /// clear method, at DispIds 142 and 143.
        /// </summary>
        [DispId(140)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DecoderAdd2BlackList([MarshalAs(UnmanagedType.BStr)] string strDecoderName);
        
        [DispId(141)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DecoderAdd2WhiteList([MarshalAs(UnmanagedType.BStr)] string strDecoderName);
        
        [DispId(142)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DecoderClearBlackList();
        
        [DispId(143)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DecoderClearWhiteList();
        
        [DispId(144)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetThirdPartyDecoderCount();
        
        [DispId(145)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetThirdPartyDecoderName(short iIndex);
        
        [DispId(146)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetCurGraphFilterName(short iIndex);
        
        [DispId(147)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetCurGraphFiltersCount();
        
        /// <summary>
        /// -552 is the standard OLE dispatch ID for an About box, and it is the only negative
        /// DispId in this interface.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
    
    /// <summary>
    /// Coclass interface: the type a program names. It has the Guid of _DVideoEdit and no members
    /// of its own, and CoClass makes <c>new VideoEdit()</c> create a VideoEditClass.
    /// </summary>
    [Guid("68F9B425-6EA2-4365-A956-83B5A396EBBF")]
    [CoClass(typeof(VideoEditClass))]
    [ComImport()]
    public interface VideoEdit : _DVideoEdit, _DVideoEditEvents_Event
    {
    }
    
    /// <summary>
    /// The control's event dispinterface, named by ComSourceInterfaces on VideoEditClass. No event
    /// is declared for the control, so it has no members.
    /// </summary>
    [Guid("9922F29C-E17E-4EA8-A913-5B6448E26723")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _DVideoEditEvents
    {
    }
    
    /// <summary>
    /// Managed event interface built from _DVideoEditEvents; empty like the dispinterface it
    /// stands for.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DVideoEditEvents_Event
    {
    }
    
    /// <summary>
    /// Font weight taken by SubTitleSetFont; the values are Windows' font weights.
    /// </summary>
    public enum MYFONTWEIGHT
    {
        /// <summary>
        /// C# lets any int be cast to this enum, so a weight such as 450 reaches SubTitleSetFont
        /// unchecked. FW_DONTCARE is the only member outside the 100 to 900 scale.
        /// </summary>
        FW_DONTCARE = 0,
        FW_THIN = 100,
        FW_EXTRALIGHT = 200,
        FW_LIGHT = 300,
        FW_NORMAL = 400,
        FW_MEDIUM = 500,
        FW_SEMIBOLD = 600,
        FW_BOLD = 700,
        FW_EXTRABOLD = 800,
        /// <summary>
        /// FW_HEAVY at 900 is the largest member. The values rise in steps of 100 from FW_THIN.
        /// </summary>
        FW_HEAVY = 900,
    }
}
