// Stand-in for the native video editing control (its engine and renderer), which can't be had on
// this machine. It decodes and renders nothing: it keeps the edit that the calls build and answers
// from that edit and from the RIFF headers (AVI, WAV) of the files it is given. Only tests reach
// it, wrapped as VideoEditClass behind the licence check that COM activation keeps.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace VIDEOEDITLib
{
    /// <summary>
    /// Implements _DVideoEdit over a plain model of the edit: clips on numbered video and audio
    /// tracks (the main track is 0), effects, overlays, subtitles, SRT entries and decoder lists.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class VideoEditControl : _DVideoEdit
    {
        class Clip
        {
            public string File;
            public double Start, Stop, Transition;
        }

        /// <summary>What the RIFF header of an AVI or WAV file tells.</summary>
        class Media
        {
            public bool Wave, Video, Audio;
            public uint MicroSecPerFrame, TotalFrames, ByteRate, DataSize;
            public int Width, Height;

            public double Duration =>
                Wave ? (ByteRate == 0 ? 0 : (double)DataSize / ByteRate) : TotalFrames * (double)MicroSecPerFrame / 1e6;
        }

        /// <summary>A picture of a bitmap that the control holds; nothing is drawn.</summary>
        [ComVisible(true)]
        [ClassInterface(ClassInterfaceType.None)]
        public class Picture : stdole.StdPicture
        {
            public Picture(int handle, int width, int height)
            {
                Handle = handle;
                Width = width * 2540 / 96;
                Height = height * 2540 / 96;
            }

            /// <summary>
            /// Handle is a number counted up by HoldBitmap, not a GDI bitmap handle as an OLE
            /// picture's Handle is; it only keys the control's bitmaps dictionary.
            /// </summary>
            public int Handle { get; }
            public int hPal { get; set; }
            public short Type => 1;
            public int Width { get; }
            public int Height { get; }
            public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds) { }
        }

        readonly Dictionary<int, List<Clip>> videoTracks = new Dictionary<int, List<Clip>>();
        readonly Dictionary<int, List<Clip>> audioTracks = new Dictionary<int, List<Clip>>();
        readonly List<object[]> effects = new List<object[]>();
        readonly List<object[]> overlays = new List<object[]>();
        readonly List<Tuple<double, double, string>> srtEntries = new List<Tuple<double, double, string>>();
        readonly List<string> blackList = new List<string>();
        readonly List<string> whiteList = new List<string>();
        readonly List<string> profiles = new List<string>();
        readonly Dictionary<int, int[]> bitmaps = new Dictionary<int, int[]>();
        string subTitleFile;
        double position;
        int lastHandle;

        /// <summary>The settings that the calls hold, by the name of the call, with its arguments.</summary>
        public Dictionary<string, object[]> Settings { get; } = new Dictionary<string, object[]>();

        public bool Playing { get; private set; }

        void Hold(string setting, params object[] values) => Settings[setting] = values;

        // Control

        public void InitControl()
        {
            videoTracks.Clear();
            audioTracks.Clear();
            effects.Clear();
            overlays.Clear();
            subTitleFile = null;
            srtEntries.Clear();
            blackList.Clear();
            whiteList.Clear();
            Stop();
        }

        public void AboutBox() => Console.WriteLine("VideoEditControl: stand-in for the video editing control; it decodes and renders nothing.");

        public void ResizeControl(short iWidth, short iHeight) => Hold(nameof(ResizeControl), iWidth, iHeight);

        /// <summary>No serial is valid here, so nothing is unlocked.</summary>
        public void InitSingleServerLicense(string strSerialNo) { }

        // File properties

        static string Tag(BinaryReader reader) => Encoding.ASCII.GetString(reader.ReadBytes(4));

        static Media Probe(string file)
        {
            if (!File.Exists(file))
                return null;
            using (var reader = new BinaryReader(File.OpenRead(file)))
            {
                if (reader.BaseStream.Length < 12 || Tag(reader) != "RIFF")
                    return null;
                reader.ReadUInt32();
                string form = Tag(reader);
                if (form != "AVI " && form != "WAVE")
                    return null;
                var media = new Media { Wave = form == "WAVE", Audio = form == "WAVE" };
                ReadChunks(reader, reader.BaseStream.Length, media);
                return media;
            }
        }

        /// <summary>Reads the header chunks up to end, going into every LIST but the frames ('movi').</summary>
        static void ReadChunks(BinaryReader reader, long end, Media media)
        {
            while (reader.BaseStream.Position + 8 <= end)
            {
                string id = Tag(reader);
                uint size = reader.ReadUInt32();
                long next = reader.BaseStream.Position + size + (size & 1);
                if (id == "LIST" && size >= 4)
                {
                    if (Tag(reader) != "movi")
                        ReadChunks(reader, Math.Min(next, end), media);
                }
                else if (id == "avih" && size >= 40)
                {
                    media.MicroSecPerFrame = reader.ReadUInt32();
                    reader.ReadBytes(12);
                    media.TotalFrames = reader.ReadUInt32();
                    reader.ReadBytes(12);
                    media.Width = reader.ReadInt32();
                    media.Height = reader.ReadInt32();
                }
                else if (id == "strh" && size >= 4)
                {
                    string type = Tag(reader);
                    media.Video |= type == "vids";
                    media.Audio |= type == "auds";
                }
                else if (id == "fmt " && size >= 12)
                {
                    reader.ReadBytes(8);
                    media.ByteRate = reader.ReadUInt32();
                }
                else if (id == "data")
                    media.DataSize = size;
                reader.BaseStream.Position = next;
            }
        }

        public bool IsFileExisting(string strFile) => File.Exists(strFile);

        public double GetFileDuration(string strFileName) => Probe(strFileName)?.Duration ?? 0;

        public short GetFileWidth(string strFileName) => (short)(Probe(strFileName)?.Width ?? 0);

        public short GetFileHeight(string strFileName) => (short)(Probe(strFileName)?.Height ?? 0);

        public double GetFileFrameRate(string strFileName)
        {
            var media = Probe(strFileName);
            return media == null || media.MicroSecPerFrame == 0 ? 0 : 1e6 / media.MicroSecPerFrame;
        }

        public bool GetAudioStream(string strFileName) => Probe(strFileName)?.Audio ?? false;

        // Timeline and multi-track

        static double Length(List<Clip> track) =>
            track.Sum(clip => clip.Stop - clip.Start) - track.Skip(1).Sum(clip => clip.Transition);

        static bool Append(Dictionary<int, List<Clip>> tracks, int index, bool first, string file, double start, double stop, double transition, bool color = false)
        {
            if (!color && !File.Exists(file) || stop <= start)
                return false;
            if (first)
                tracks[index] = new List<Clip>();
            else if (!tracks.ContainsKey(index))
                return false;
            tracks[index].Add(new Clip { File = file, Start = start, Stop = stop, Transition = transition });
            return true;
        }

        /// <summary>The main track (0) needs no first call.</summary>
        static bool AddToMain(Dictionary<int, List<Clip>> tracks, string file, double start, double stop, double transition, bool color = false)
        {
            if (!tracks.ContainsKey(0))
                tracks[0] = new List<Clip>();
            return Append(tracks, 0, false, file, start, stop, transition, color);
        }

        public bool AddVideo(string strFile, double iVideoStart, double iVideoStop, short iStretchMode) =>
            AddToMain(videoTracks, strFile, iVideoStart, iVideoStop, 0);

        public bool AddVideoWithTran(string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iInsertTranID, double iTranDuration) =>
            AddToMain(videoTracks, strFile, iVideoStart, iVideoStop, iTranDuration);

        public bool AddAudio(string strFile, double iAudioStart, double iAudioStop) =>
            AddToMain(audioTracks, strFile, iAudioStart, iAudioStop, 0);

        public bool AddAudioWithTran(string strFile, double iAudioStart, double iAudioStop, double iTranDuration) =>
            AddToMain(audioTracks, strFile, iAudioStart, iAudioStop, iTranDuration);

        /// <summary>A colour clip has no file.</summary>
        public bool AddColorSource(uint clrColor, double iStart, double iStop) =>
            AddToMain(videoTracks, null, iStart, iStop, 0, color: true);

        public bool MultiTrackAddFirstVideo(short iTrackIndex, string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iAlphaValue) =>
            Append(videoTracks, iTrackIndex, true, strFile, iVideoStart, iVideoStop, 0);

        public bool MultiTrackAddNextVideo(short iTrackIndex, string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iAlphaValue) =>
            Append(videoTracks, iTrackIndex, false, strFile, iVideoStart, iVideoStop, 0);

        public bool MultiTrackAddFirstAudio(short iAudioTrack, string strFile, double iAudioStart, double iAudioStop) =>
            Append(audioTracks, iAudioTrack, true, strFile, iAudioStart, iAudioStop, 0);

        public bool MultiTrackAddNextAudio(short iAudioTrack, string strFile, double iAudioStart, double iAudioStop) =>
            Append(audioTracks, iAudioTrack, false, strFile, iAudioStart, iAudioStop, 0);

        IEnumerable<List<Clip>> Tracks => videoTracks.Values.Concat(audioTracks.Values);

        public double GetTotalDuration() => Tracks.Select(Length).DefaultIfEmpty(0).Max();

        // Effects

        bool AddEffectTo(Dictionary<int, List<Clip>> tracks, short track, double start, double stop, params object[] effect)
        {
            if (!tracks.TryGetValue(track, out var clips) || clips.Count == 0 || stop <= start)
                return false;
            effects.Add(new object[] { track, start, stop }.Concat(effect).ToArray());
            return true;
        }

        public bool AddEffect(short iVideoTrack, int iEffectID, double iStart, double iStop, string strParam1, string strParam2, string strParam3, string strParam4) =>
            AddEffectTo(videoTracks, iVideoTrack, iStart, iStop, iEffectID, strParam1, strParam2, strParam3, strParam4);

        public bool AddPicInPicEffect(short iVideoTrack, double iStartTime, double iStopTime, int iOffsetX, int iOffsetY, int iWidth, int iHeight) =>
            AddEffectTo(videoTracks, iVideoTrack, iStartTime, iStopTime, nameof(AddPicInPicEffect), iOffsetX, iOffsetY, iWidth, iHeight);

        public bool AddKeyTransparentEffect(short iVideoTrack, double iStartTime, double iStopTime, uint clrTranColor) =>
            AddEffectTo(videoTracks, iVideoTrack, iStartTime, iStopTime, nameof(AddKeyTransparentEffect), clrTranColor);

        public bool AddVideoMixingEffect(short iVideoTrack, double iStartTime, double iStopTime) =>
            AddEffectTo(videoTracks, iVideoTrack, iStartTime, iStopTime, nameof(AddVideoMixingEffect));

        public bool AddPanZoomEffect(short iVideoTrack, string strImageFile, double iStart, double iStop, double iSrcX1, double iSrcX2, double iSrcY1, double iSrcY2, double iDstX1, double iDstX2, double iDstY1, double iDstY2, bool bPortraitAspectRatio) =>
            File.Exists(strImageFile) && AddEffectTo(videoTracks, iVideoTrack, iStart, iStop, nameof(AddPanZoomEffect), strImageFile,
                iSrcX1, iSrcX2, iSrcY1, iSrcY2, iDstX1, iDstX2, iDstY1, iDstY2, bPortraitAspectRatio);

        public bool AdjustAudioVolume(short iAudioTrack, double iStartTime, double iStopTime, double iVolumeStart, double iVolumeStop) =>
            AddEffectTo(audioTracks, iAudioTrack, iStartTime, iStopTime, nameof(AdjustAudioVolume), iVolumeStart, iVolumeStop);

        public void AudioPitchChangeKey(short iKey) => Hold(nameof(AudioPitchChangeKey), iKey);

        // Overlays

        public bool OverlayAddText(string strText, int iXPos, int iYPos, double iStartTime, double iEndTime, bool bFade)
        {
            if (string.IsNullOrEmpty(strText) || iEndTime <= iStartTime)
                return false;
            overlays.Add(new object[] { strText, iXPos, iYPos, iStartTime, iEndTime, bFade });
            return true;
        }

        public bool OverlayAddImage(string strImage, int iXPos, int iYPos, short iTranR, short iTranG, short iTranB, double iStartTime, double iEndTime, bool bFade)
        {
            if (!File.Exists(strImage) || iEndTime <= iStartTime)
                return false;
            overlays.Add(new object[] { strImage, iXPos, iYPos, iTranR, iTranG, iTranB, iStartTime, iEndTime, bFade });
            return true;
        }

        public void OverlayDelAll() => overlays.Clear();

        public void OverlaySetState(short iType) => Hold(nameof(OverlaySetState), iType);

        public void OverlaySetFont(string strFontName, short iFontSize, short iStyle) => Hold(nameof(OverlaySetFont), strFontName, iFontSize, iStyle);

        public void OverlaySetTextColor(short iRed, short iGreen, short iBlue, short iAlpha) => Hold(nameof(OverlaySetTextColor), iRed, iGreen, iBlue, iAlpha);

        public void OverlaySetTextShadow(bool bValue) => Hold(nameof(OverlaySetTextShadow), bValue);

        public void OverlaySetSpeed(short iPixelPerFrame) => Hold(nameof(OverlaySetSpeed), iPixelPerFrame);

        public void OverlaySetTextScrollDir(short iType) => Hold(nameof(OverlaySetTextScrollDir), iType);

        public void OverlaySetTextBgColor(short iRed, short iGreen, short iBlue, short iAlpha) => Hold(nameof(OverlaySetTextBgColor), iRed, iGreen, iBlue, iAlpha);

        // Subtitles

        public bool SubTitleLoadFile(string strSubTitleFile)
        {
            if (!File.Exists(strSubTitleFile))
                return false;
            subTitleFile = strSubTitleFile;
            return true;
        }

        public void SubTitleSetFont(string strFontName, short iFontSize, MYFONTWEIGHT iFontWeight, bool bItalic, bool bUnderline, int iCharSet) =>
            Hold(nameof(SubTitleSetFont), strFontName, iFontSize, iFontWeight, bItalic, bUnderline, iCharSet);

        public void SubTitleSetTextColor(short iRed, short iGreen, short iBlue, short iAlpha) => Hold(nameof(SubTitleSetTextColor), iRed, iGreen, iBlue, iAlpha);

        public void SubTitleSetTopPos(short iTopPos) => Hold(nameof(SubTitleSetTopPos), iTopPos);

        public void SubTitleSetBgColor(short iRed, short iGreen, short iBlue, short iAlpha) => Hold(nameof(SubTitleSetBgColor), iRed, iGreen, iBlue, iAlpha);

        public void SubTitleSetShadow(bool bEnable) => Hold(nameof(SubTitleSetShadow), bEnable);

        public void SubTitleSetShadowColor(short iRed, short iGreen, short iBlue, short iAlpha) => Hold(nameof(SubTitleSetShadowColor), iRed, iGreen, iBlue, iAlpha);

        public void SubTitleSetBg(bool bEnable) => Hold(nameof(SubTitleSetBg), bEnable);

        // SRT maker

        public void SRTMakerAddSubTitle(double iStartTime, double iStopTime, string strText) =>
            srtEntries.Add(Tuple.Create(iStartTime, iStopTime, strText));

        static string SrtTime(double seconds) => TimeSpan.FromMilliseconds(Math.Round(seconds * 1000)).ToString(@"hh\:mm\:ss\,fff");

        public void SRTMakerSave(string strSRTFile)
        {
            var srt = new StringBuilder();
            for (int i = 0; i < srtEntries.Count; i++)
                srt.Append($"{i + 1}\r\n{SrtTime(srtEntries[i].Item1)} --> {SrtTime(srtEntries[i].Item2)}\r\n{srtEntries[i].Item3}\r\n\r\n");
            File.WriteAllText(strSRTFile, srt.ToString());
        }

        public void SRTMakerClear() => srtEntries.Clear();

        // Saving

        /// <summary>Writes a silent PCM WAV as long as the timeline.</summary>
        bool WriteSilence(string file, int channels, int samplesPerSec, int bitsPerSample)
        {
            double duration = GetTotalDuration();
            if (duration <= 0 || string.IsNullOrEmpty(file))
                return false;
            int blockAlign = channels * bitsPerSample / 8;
            int dataSize = (int)Math.Round(duration * samplesPerSec) * blockAlign;
            using (var writer = new BinaryWriter(File.Create(file)))
            {
                writer.Write(Encoding.ASCII.GetBytes("RIFF"));
                writer.Write(36 + dataSize);
                writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)channels);
                writer.Write(samplesPerSec);
                writer.Write(samplesPerSec * blockAlign);
                writer.Write((short)blockAlign);
                writer.Write((short)bitsPerSample);
                writer.Write(Encoding.ASCII.GetBytes("data"));
                writer.Write(dataSize);
                writer.Write(new byte[dataSize]);
            }
            return true;
        }

        public bool Save(string strFileName) => WriteSilence(strFileName, 2, 44100, 16);

        public bool Save2WMA(string strFileName) => WriteSilence(strFileName, 2, 44100, 16);

        public bool Save2MP3(string strOutputFile, int iMP3SampleRate, short iMP3BitRate) => WriteSilence(strOutputFile, 2, iMP3SampleRate, 16);

        public bool Save2Wave(string strOutputFile, short iChannels, int iSamplesPerSec, short iBitsPerSample) =>
            WriteSilence(strOutputFile, iChannels, iSamplesPerSec, iBitsPerSample);

        public void Cancel() => Stop();

        public void NoUIPreviewWhenConvert(bool bShowVideoWnd) => Hold(nameof(NoUIPreviewWhenConvert), bShowVideoWnd);

        public bool RMLoadProfiles(string strPathofRMdll)
        {
            if (!File.Exists(strPathofRMdll))
                return false;
            profiles.Clear();
            profiles.AddRange(File.ReadAllLines(strPathofRMdll).Where(line => line.Trim().Length > 0));
            return true;
        }

        public short RMProfilesCount() => (short)profiles.Count;

        public string RMProfileName(short iProfileIndex) => Item(profiles, iProfileIndex);

        // Preview and playback

        public bool Preview()
        {
            if (GetTotalDuration() <= 0)
                return false;
            position = 0;
            Playing = true;
            return true;
        }

        public void Play() => Playing = true;

        public void Pause() => Playing = false;

        public void Stop()
        {
            Playing = false;
            position = 0;
        }

        public void SetPos(double fPos) => position = Math.Max(0, Math.Min(fPos, GetTotalDuration()));

        public double GetPos() => position;

        public bool NoUIVideoWndCaption(string strCaption)
        {
            Hold(nameof(NoUIVideoWndCaption), strCaption);
            return !string.IsNullOrEmpty(strCaption);
        }

        public bool NoUISetVideoWndPos(int iLeft, int iTop, int iWidth, int iHeight)
        {
            Hold(nameof(NoUISetVideoWndPos), iLeft, iTop, iWidth, iHeight);
            return iWidth > 0 && iHeight > 0;
        }

        public bool NoUISetVideoWndStyle(short iStyle)
        {
            Hold(nameof(NoUISetVideoWndStyle), iStyle);
            return true;
        }

        // Frame grabs

        /// <summary>The size of the frame at second in file, or null where the file holds no video or no such second.</summary>
        static int[] FrameSize(string file, double second)
        {
            var media = Probe(file);
            if (media == null || !media.Video || second < 0 || second > media.Duration)
                return null;
            return new[] { media.Width, media.Height };
        }

        static bool WriteBitmap(int[] size, string file)
        {
            if (size == null)
                return false;
            int stride = (size[0] * 3 + 3) & ~3, imageSize = stride * size[1];
            using (var writer = new BinaryWriter(File.Create(file)))
            {
                writer.Write(Encoding.ASCII.GetBytes("BM"));
                writer.Write(54 + imageSize);
                writer.Write(0);
                writer.Write(54);
                writer.Write(40);
                writer.Write(size[0]);
                writer.Write(size[1]);
                writer.Write((short)1);
                writer.Write((short)24);
                writer.Write(0);
                writer.Write(imageSize);
                writer.Write(new byte[16]);
                writer.Write(new byte[imageSize]);
            }
            return true;
        }

        int HoldBitmap(int[] size)
        {
            if (size == null)
                return 0;
            bitmaps[++lastHandle] = size;
            return lastHandle;
        }

        stdole.StdPicture HoldPicture(int[] size)
        {
            int handle = HoldBitmap(size);
            return handle == 0 ? null : new Picture(handle, size[0], size[1]);
        }

        static int[] Sized(int[] size, int width, int height) => size == null ? null : new[] { width, height };

        public bool GetFrame(string strInputFile, double iSecond, string strImageFile, short iOutputFileType) =>
            WriteBitmap(FrameSize(strInputFile, iSecond), strImageFile);

        public bool GetFrameBySize(string strInputFile, double iSecond, string strImageFile, int iWidth, int iHeight, short iOutputFileType) =>
            WriteBitmap(Sized(FrameSize(strInputFile, iSecond), iWidth, iHeight), strImageFile);

        public int GetFrame2HBitmap(string strInputFile, double iSecond) => HoldBitmap(FrameSize(strInputFile, iSecond));

        public int GetFrameBySize2HBitmap(string strInputFile, double iSecond, int iWidth, int iHeight) =>
            HoldBitmap(Sized(FrameSize(strInputFile, iSecond), iWidth, iHeight));

        public stdole.StdPicture GetFrame2Picture(string strInputFile, double iSecond) => HoldPicture(FrameSize(strInputFile, iSecond));

        public stdole.StdPicture GetFrameBySize2Picture(string strInputFile, double iSecond, int iWidth, int iHeight) =>
            HoldPicture(Sized(FrameSize(strInputFile, iSecond), iWidth, iHeight));

        public void ReleasePictureBox(stdole.StdPicture pic) => bitmaps.Remove(pic.Handle);

        // Decoders and graph

        public void DecoderAdd2BlackList(string strDecoderName) => blackList.Add(strDecoderName);

        public void DecoderAdd2WhiteList(string strDecoderName) => whiteList.Add(strDecoderName);

        public void DecoderClearBlackList() => blackList.Clear();

        public void DecoderClearWhiteList() => whiteList.Clear();

        List<string> ThirdPartyDecoders() => whiteList.Except(blackList).ToList();

        public short GetThirdPartyDecoderCount() => (short)ThirdPartyDecoders().Count;

        public string GetThirdPartyDecoderName(short iIndex) => Item(ThirdPartyDecoders(), iIndex);

        /// <summary>One source filter a distinct file on the timeline.</summary>
        List<string> GraphFilters() =>
            Tracks.SelectMany(track => track).Where(clip => clip.File != null)
                .Select(clip => Path.GetFullPath(clip.File)).Distinct().Select(Path.GetFileName).ToList();

        public short GetCurGraphFiltersCount() => (short)GraphFilters().Count;

        public string GetCurGraphFilterName(short iIndex) => Item(GraphFilters(), iIndex);

        static string Item(List<string> names, short index) => index >= 0 && index < names.Count ? names[index] : "";
    }
}
