/*
 * Exercises each group of the control's calls through a VideoEditClass wrapper built over one
 * VideoEditControl, so every call crosses COM marshalling before it reaches the control's model of
 * the edit. xUnit builds a new instance per test, so each test gets a fresh control, a fresh
 * wrapper and its own random temp folder, which Dispose deletes. Results are checked two ways: by
 * what calls return through the wrapper and, for calls that only store values, by reading the
 * control's Settings and Playing directly. Fixture media come from a data folder beside the test
 * assembly; any other input file is written into the temp folder first.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using VIDEOEDITLib;
using Xunit;

/// <summary>
/// The control's calls, grouped by what they do, each called through VideoEditClass and Mono's
/// COM marshalling into the stand-in control. Creation through COM is refused for want of a
/// licence, so each test begins behind that check and wraps the stand-in itself.
/// </summary>
public class ControlTests : IDisposable
{
    static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
    static readonly string Clip = Path.Combine(Data, "clip.avi"), Tone = Path.Combine(Data, "tone.wav");

    readonly string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    /// <summary>
    /// Kept beside its wrapper so tests can read Settings and Playing straight from the object.
    /// </summary>
    readonly VideoEditControl control = new VideoEditControl();
    readonly VideoEditClass edit;

    public ControlTests()
    {
        Directory.CreateDirectory(temp);
        // GetIUnknownForObject exposes the managed control as a COM object and
        // GetTypedObjectForIUnknown wraps that pointer as a VideoEditClass, so calls on edit go
        // through the wrapper rather than straight to control.
        edit = (VideoEditClass)Marshal.GetTypedObjectForIUnknown(Marshal.GetIUnknownForObject(control), typeof(VideoEditClass));
    }

    /// <summary>
    /// Deletes the temp folder recursively, with every file the test wrote.
    /// </summary>
    public void Dispose() => Directory.Delete(temp, true);

    string Temp(string name) => Path.Combine(temp, name);

    [Fact]
    public void InitControlEmptiesTheEditAndTheControlCallsArrive()
    {
        Assert.True(edit.AddVideo(Clip, 0, 2, 0));
        edit.SRTMakerAddSubTitle(0, 1, "one");
        edit.DecoderAdd2WhiteList("decoder");
        edit.SetPos(1);
        // After this the clip, SRT entry, whitelisted decoder and position set above are all gone:
        // duration, filter count, decoder count and position read 0, and the SRT file saved next
        // is empty.
        edit.InitControl();
        edit.SRTMakerSave(Temp("empty.srt"));
        Assert.Equal(0, edit.GetTotalDuration());
        Assert.Equal(0, edit.GetCurGraphFiltersCount());
        Assert.Equal(0, edit.GetThirdPartyDecoderCount());
        Assert.Equal(0, edit.GetPos());
        Assert.Equal("", File.ReadAllText(Temp("empty.srt")));

        // AboutBox writes to the console, so its output is captured in a StringWriter and
        // Console.Out is restored in finally even if the call throws.
        var output = Console.Out;
        var written = new StringWriter();
        Console.SetOut(written);
        try { edit.AboutBox(); } finally { Console.SetOut(output); }
        Assert.Contains("VideoEditControl", written.ToString());

        edit.ResizeControl(640, 480);
        // The values arrive boxed as shorts, so the expected array must hold shorts; boxed ints
        // would not compare equal.
        Assert.Equal(new object[] { (short)640, (short)480 }, control.Settings["ResizeControl"]);

        // Passing a serial changes nothing: creating VideoEdit through COM still throws with the
        // same error code.
        edit.InitSingleServerLicense("ANY-SERIAL");
        Assert.Equal(unchecked((int)0x80040112), Assert.Throws<COMException>(() => new VideoEdit()).ErrorCode);
    }

    [Fact]
    public void FilePropertiesComeFromTheRiffHeader()
    {
        Assert.True(edit.IsFileExisting(Clip));
        // Expected values are what Probe reads from the RIFF headers: 25 frames a second means
        // 40000 microseconds a frame, so 2 s means 50 frames in avih; the last argument compares
        // to 3 decimal places.
        Assert.Equal(2, edit.GetFileDuration(Clip), 3);
        Assert.Equal(64, edit.GetFileWidth(Clip));
        Assert.Equal(48, edit.GetFileHeight(Clip));
        Assert.Equal(25, edit.GetFileFrameRate(Clip), 3);
        Assert.True(edit.GetAudioStream(Clip));
        // For a WAV the duration is the data chunk size over the fmt byte rate, expected here to
        // come to 1 s.
        Assert.Equal(1, edit.GetFileDuration(Tone), 3);
        Assert.True(edit.GetAudioStream(Tone));

        File.WriteAllText(Temp("notes.txt"), "not a RIFF file");
        // The text file fails the RIFF tag check and the missing file the existence check; Probe
        // then returns null, so every property falls back to 0 or false.
        foreach (var other in new[] { Temp("notes.txt"), Temp("missing.avi") })
        {
            Assert.Equal(0, edit.GetFileDuration(other));
            Assert.Equal(0, edit.GetFileWidth(other));
            Assert.False(edit.GetAudioStream(other));
        }
        Assert.False(edit.IsFileExisting(Temp("missing.avi")));
    }

    [Fact]
    public void TimelineSumsClipsLessTransitions()
    {
        Assert.True(edit.AddVideo(Clip, 0, 2, 0));
        Assert.True(edit.AddVideoWithTran(Clip, 0, 2, 0, 1, 0.5));
        Assert.True(edit.AddColorSource(0x000000FF, 0, 1));
        // The video track sums 2 + 2 + 1 = 5 s and subtracts the second clip's 0.5 s transition;
        // the colour clip's is 0, giving 4.5.
        Assert.Equal(4.5, edit.GetTotalDuration(), 6);

        Assert.True(edit.AddAudioWithTran(Tone, 0, 3, 0.25)); // the first clip has none before it
        Assert.True(edit.AddAudioWithTran(Tone, 0, 2, 0.25));
        Assert.True(edit.AddAudio(Tone, 0, 0.5));
        // Audio: 3 + 2 + 0.5 = 5.5 less the second clip's 0.25 gives 5.25; the total is the
        // longest track, so it rises from 4.5 to 5.25.
        Assert.Equal(5.25, edit.GetTotalDuration(), 6);

        // Each rejected add leaves the tracks alone: a missing file, a zero span (1 to 1) and a
        // reversed span (2 to 1) all fail in Append; the colour clip skips the file check but not
        // the span check.
        Assert.False(edit.AddVideo(Temp("missing.avi"), 0, 2, 0));
        Assert.False(edit.AddAudio(Tone, 1, 1));
        Assert.False(edit.AddColorSource(0, 2, 1));
        Assert.Equal(5.25, edit.GetTotalDuration(), 6);
    }

    [Fact]
    public void MultiTrackStartsAndAppendsNumberedTracks()
    {
        // Next fails until First has created track 1.
        Assert.False(edit.MultiTrackAddNextVideo(1, Clip, 0, 2, 0, 255));
        Assert.True(edit.MultiTrackAddFirstVideo(1, Clip, 0, 2, 0, 255));
        Assert.True(edit.MultiTrackAddNextVideo(1, Clip, 0, 2, 0, 128));
        // A missing file is rejected before the track is created, so the next First call still
        // starts track 2.
        Assert.False(edit.MultiTrackAddFirstAudio(2, Temp("missing.wav"), 0, 1));
        Assert.True(edit.MultiTrackAddFirstAudio(2, Tone, 0, 3));
        Assert.True(edit.MultiTrackAddNextAudio(2, Tone, 0, 1));
        Assert.False(edit.MultiTrackAddNextAudio(2, Tone, 1, 0));
        // Track 1 holds 2 + 2 s and track 2 holds 3 + 1 s; the reversed span above was rejected,
        // so the longest track gives 4.
        Assert.Equal(4, edit.GetTotalDuration(), 6);

        // First replaces a track with a new list: track 1 shrinks to 1 s while track 2 keeps 4,
        // then replacing track 2 as well drops the total to 1.
        Assert.True(edit.MultiTrackAddFirstVideo(1, Clip, 0, 1, 0, 255));
        Assert.Equal(4, edit.GetTotalDuration(), 6);
        Assert.True(edit.MultiTrackAddFirstAudio(2, Tone, 0, 1));
        Assert.Equal(1, edit.GetTotalDuration(), 6);
    }

    [Fact]
    public void EffectsNeedAClipOnTheirTrack()
    {
        // Writes a real bitmap for the pan-zoom effect below; the two effects after it fail
        // because track 0 has no clips yet.
        Assert.True(edit.GetFrame(Clip, 0, Temp("image.bmp"), 0));
        Assert.False(edit.AddEffect(0, 1, 0, 1, "", "", "", ""));
        Assert.False(edit.AdjustAudioVolume(0, 0, 1, 1, 0));

        Assert.True(edit.AddVideo(Clip, 0, 2, 0));
        Assert.True(edit.AddAudio(Tone, 0, 1));
        Assert.True(edit.AddEffect(0, 1, 0, 1, "a", "b", "c", "d"));
        Assert.True(edit.AddPicInPicEffect(0, 0, 1, 10, 10, 32, 24));
        Assert.True(edit.AddKeyTransparentEffect(0, 0, 1, 0x000000FF));
        Assert.True(edit.AddVideoMixingEffect(0, 0, 1));
        Assert.True(edit.AddPanZoomEffect(0, Temp("image.bmp"), 0, 1, 0, 1, 0, 1, 0, 0.5, 0, 0.5, false));
        Assert.True(edit.AdjustAudioVolume(0, 0, 1, 1, 0));
        // The missing image fails the file check before the track is looked at; the next two fail
        // on a zero span and on track 3, which holds no clips.
        Assert.False(edit.AddPanZoomEffect(0, Temp("missing.bmp"), 0, 1, 0, 1, 0, 1, 0, 0.5, 0, 0.5, false));
        Assert.False(edit.AddVideoMixingEffect(0, 1, 1));
        Assert.False(edit.AddVideoMixingEffect(3, 0, 1));

        edit.AudioPitchChangeKey(-3);
        Assert.Equal(new object[] { (short)-3 }, control.Settings["AudioPitchChangeKey"]);
    }

    [Fact]
    public void OverlaysAreCheckedAndTheirSettingsHeld()
    {
        // Produces an existing image file for OverlayAddImage to accept.
        Assert.True(edit.GetFrame(Clip, 0, Temp("logo.bmp"), 0));
        Assert.True(edit.OverlayAddText("Title", 10, 20, 0, 2, true));
        // An empty text and a zero span (2 to 2) are both rejected.
        Assert.False(edit.OverlayAddText("", 10, 20, 0, 2, true));
        Assert.False(edit.OverlayAddText("Title", 10, 20, 2, 2, true));
        Assert.True(edit.OverlayAddImage(Temp("logo.bmp"), 0, 0, 255, 0, 255, 0, 1, false));
        Assert.False(edit.OverlayAddImage(Temp("missing.bmp"), 0, 0, 255, 0, 255, 0, 1, false));
        edit.OverlayDelAll();

        edit.OverlaySetFont("Arial", 24, 1);
        edit.OverlaySetTextBgColor(1, 2, 3, 4);
        Assert.Equal(new object[] { "Arial", (short)24, (short)1 }, control.Settings["OverlaySetFont"]);
        Assert.Equal(new object[] { (short)1, (short)2, (short)3, (short)4 }, control.Settings["OverlaySetTextBgColor"]);
    }

    [Fact]
    public void SubtitlesLoadAnExistingFileAndHoldTheirSettings()
    {
        edit.SRTMakerAddSubTitle(0, 1, "one");
        // Saving the SRT here gives SubTitleLoadFile an existing file to accept; loading checks
        // only that the file exists.
        edit.SRTMakerSave(Temp("subtitles.srt"));
        Assert.True(edit.SubTitleLoadFile(Temp("subtitles.srt")));
        Assert.False(edit.SubTitleLoadFile(Temp("missing.srt")));

        edit.SubTitleSetFont("Arial", 20, MYFONTWEIGHT.FW_BOLD, true, false, 1);
        edit.SubTitleSetShadowColor(5, 6, 7, 8);
        Assert.Equal(new object[] { "Arial", (short)20, MYFONTWEIGHT.FW_BOLD, true, false, 1 }, control.Settings["SubTitleSetFont"]);
        Assert.Equal(new object[] { (short)5, (short)6, (short)7, (short)8 }, control.Settings["SubTitleSetShadowColor"]);
    }

    [Fact]
    public void SrtMakerWritesNumberedEntriesAndClears()
    {
        edit.SRTMakerAddSubTitle(1.5, 3.25, "Hello");
        edit.SRTMakerAddSubTitle(3661.001, 3662, "World");
        edit.SRTMakerSave(Temp("out.srt"));
        // Entries are numbered from 1 with CRLF line ends and a blank line after each; times are
        // rounded to whole milliseconds, so 3661.001 s becomes 01:01:01,001.
        Assert.Equal("1\r\n00:00:01,500 --> 00:00:03,250\r\nHello\r\n\r\n2\r\n01:01:01,001 --> 01:01:02,000\r\nWorld\r\n\r\n",
            File.ReadAllText(Temp("out.srt")));

        edit.SRTMakerClear();
        edit.SRTMakerSave(Temp("out.srt"));
        // After clearing, saving rewrites the file with no entries.
        Assert.Equal("", File.ReadAllText(Temp("out.srt")));
    }

    [Fact]
    public void SavingWritesSilenceAsLongAsTheTimeline()
    {
        // Nothing is written while the timeline is empty (duration 0), nor for an empty file name
        // once it has a clip.
        Assert.False(edit.Save(Temp("empty.wav")));
        Assert.True(edit.AddVideo(Clip, 0, 2, 0));
        Assert.False(edit.Save(""));

        Assert.True(edit.Save(Temp("save.wav")));
        Assert.True(edit.Save2WMA(Temp("save.wma")));
        Assert.True(edit.Save2MP3(Temp("save.mp3"), 22050, 128));
        Assert.True(edit.Save2Wave(Temp("save2.wav"), 1, 8000, 8));
        // 44 header bytes, then 2 s at 44100 samples a second with 2 channels of 16 bits (4 bytes
        // a block): 352800 data bytes.
        Assert.Equal(44 + 2 * 44100 * 4, new FileInfo(Temp("save.wav")).Length);
        Assert.Equal(44 + 2 * 44100 * 4, new FileInfo(Temp("save.wma")).Length);
        // Save2MP3 uses its sample rate, 22050, in the same 2-channel 16-bit layout; Save2Wave
        // with 1 channel of 8 bits at 8000 gives 16000 data bytes.
        Assert.Equal(44 + 2 * 22050 * 4, new FileInfo(Temp("save.mp3")).Length);
        Assert.Equal(44 + 2 * 8000, new FileInfo(Temp("save2.wav")).Length);
        // Reading the written file back gives 16000 data bytes over a byte rate of 8000, so 2 s.
        Assert.Equal(2, edit.GetFileDuration(Temp("save2.wav")), 6);

        edit.Play();
        // Cancel calls Stop, so Playing goes false.
        edit.Cancel();
        Assert.False(control.Playing);
        edit.NoUIPreviewWhenConvert(true);
        Assert.Equal(new object[] { true }, control.Settings["NoUIPreviewWhenConvert"]);

        Assert.False(edit.RMLoadProfiles(Temp("missing.txt")));
        File.WriteAllText(Temp("profiles.txt"), "Low\n\nHigh\n");
        // The blank line is dropped, leaving two profiles; index 1 is High and index 2 is out of
        // range, which gives an empty string.
        Assert.True(edit.RMLoadProfiles(Temp("profiles.txt")));
        Assert.Equal(2, edit.RMProfilesCount());
        Assert.Equal("High", edit.RMProfileName(1));
        Assert.Equal("", edit.RMProfileName(2));
    }

    [Fact]
    public void PlaybackMovesAndClampsThePosition()
    {
        // Preview fails on an empty timeline.
        Assert.False(edit.Preview());
        Assert.True(edit.AddVideo(Clip, 0, 2, 0));
        edit.SetPos(1);
        Assert.True(edit.Preview());
        Assert.True(control.Playing);
        // Preview resets the position, so the SetPos(1) made before it is lost.
        Assert.Equal(0, edit.GetPos());

        edit.SetPos(5);
        // SetPos clamps to the range 0 to the total duration: 5 gives 2 and -1 gives 0.
        Assert.Equal(2, edit.GetPos());
        edit.SetPos(-1);
        Assert.Equal(0, edit.GetPos());
        edit.SetPos(1.5);
        edit.Pause();
        Assert.False(control.Playing);
        // Pause clears Playing but keeps the position; only Stop resets it to 0.
        Assert.Equal(1.5, edit.GetPos());
        edit.Play();
        Assert.True(control.Playing);
        edit.Stop();
        Assert.False(control.Playing);
        Assert.Equal(0, edit.GetPos());

        // The values are stored even when the call reports false: an empty caption and a zero
        // height are rejected.
        Assert.False(edit.NoUIVideoWndCaption(""));
        Assert.True(edit.NoUIVideoWndCaption("Preview"));
        Assert.False(edit.NoUISetVideoWndPos(0, 0, 320, 0));
        Assert.True(edit.NoUISetVideoWndPos(10, 20, 320, 240));
        Assert.Equal(new object[] { 10, 20, 320, 240 }, control.Settings["NoUISetVideoWndPos"]);
        Assert.True(edit.NoUISetVideoWndStyle(2));
    }

    [Fact]
    public void FrameGrabsNeedVideoAndASecondWithinIt()
    {
        Assert.True(edit.GetFrame(Clip, 1, Temp("frame.bmp"), 0));
        // Second 2 equals the clip's 2 s duration and is accepted, since only seconds beyond the
        // duration are refused.
        Assert.True(edit.GetFrameBySize(Clip, 2, Temp("small.bmp"), 32, 16, 0));
        var frame = File.ReadAllBytes(Temp("frame.bmp"));
        var small = File.ReadAllBytes(Temp("small.bmp"));
        // Bytes 18 and 22 of a BMP hold the width and height, right after the 14-byte file header
        // and the 4-byte header size.
        Assert.Equal(new[] { 64, 48 }, new[] { BitConverter.ToInt32(frame, 18), BitConverter.ToInt32(frame, 22) });
        Assert.Equal(new[] { 32, 16 }, new[] { BitConverter.ToInt32(small, 18), BitConverter.ToInt32(small, 22) });
        Assert.False(edit.GetFrame(Tone, 0, Temp("none.bmp"), 0));
        Assert.False(edit.GetFrame(Clip, 2.5, Temp("none.bmp"), 0));
        // Tone has no video stream and 2.5 s is past the clip's end, so neither grab creates a
        // file.
        Assert.False(File.Exists(Temp("none.bmp")));

        int first = edit.GetFrame2HBitmap(Clip, 0), second = edit.GetFrameBySize2HBitmap(Clip, 1, 32, 16);
        // Handles come from one counter starting at 1, so both are positive and differ; a negative
        // second gives 0.
        Assert.True(first > 0 && second > 0 && first != second);
        Assert.Equal(0, edit.GetFrame2HBitmap(Clip, -1));

        var picture = edit.GetFrameBySize2Picture(Clip, 1, 96, 48);
        Assert.Equal(1, picture.Type);
        // Sizes are in HIMETRIC at 96 pixels an inch: 96 * 2540 / 96 = 2540 and 48 gives 1270.
        Assert.Equal(new[] { 2540, 1270 }, new[] { picture.Width, picture.Height });
        // The picture's handle comes from the same counter as the bitmaps above, so it is larger
        // than second.
        Assert.True(picture.Handle > second);
        edit.ReleasePictureBox(picture);
        // 64 * 2540 / 96 = 1693.33, truncated by integer division to 1693.
        Assert.Equal(1693, edit.GetFrame2Picture(Clip, 0).Width);
        Assert.Null(edit.GetFrame2Picture(Tone, 0));
    }

    [Fact]
    public void DecodersAndGraphFiltersAreListed()
    {
        foreach (var name in new[] { "A", "B", "C" })
            edit.DecoderAdd2WhiteList(name);
        edit.DecoderAdd2BlackList("B");
        // The list is the whitelist less the blacklist, so A and C remain; index 1 is C and index
        // 2 is out of range.
        Assert.Equal(2, edit.GetThirdPartyDecoderCount());
        Assert.Equal("C", edit.GetThirdPartyDecoderName(1));
        Assert.Equal("", edit.GetThirdPartyDecoderName(2));
        edit.DecoderClearBlackList();
        Assert.Equal(3, edit.GetThirdPartyDecoderCount());
        edit.DecoderClearWhiteList();
        Assert.Equal(0, edit.GetThirdPartyDecoderCount());

        Assert.True(edit.AddVideo(Clip, 0, 2, 0));
        Assert.True(edit.AddVideo(Clip, 0, 1, 0));
        Assert.True(edit.AddAudio(Tone, 0, 1));
        Assert.True(edit.AddColorSource(0, 0, 1));
        // Filters are distinct full paths of clip files on all tracks: clip.avi twice counts once,
        // the colour clip has no file, giving 2; video tracks come before audio, so index 1 is
        // tone.wav.
        Assert.Equal(2, edit.GetCurGraphFiltersCount());
        Assert.Equal("tone.wav", edit.GetCurGraphFilterName(1));
        Assert.Equal("", edit.GetCurGraphFilterName(2));
    }
}
