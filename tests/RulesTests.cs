/*
 * Calls the program's static helpers directly, outside the shared App fixture, which is why the
 * tests create App.Data themselves. Clips come from App.Clip, and a one-frame PNG comes from the
 * system ffmpeg.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace IxreNix.Tests
{
    /// <summary>
    /// The rules encoding rests on: media probing, encoder option tables and the CRC32.
    /// </summary>
    public class RulesTests
    {
        [Fact]
        public void MediaProbesReadSizeDurationKindAndAspect()
        {
            Directory.CreateDirectory(App.Data);
            string hd = App.Clip("r-hd.mp4", "1920x1080", 3), sd = App.Clip("r-sd.mp4", "640x360", 3);
            string png = Path.Combine(App.Data, "r.png");
            // A single 64x64 lavfi testsrc frame is written as a PNG; -y overwrites one left from
            // an earlier run.
            Process.Start(new ProcessStartInfo("/usr/bin/ffmpeg", $"-loglevel error -y -f lavfi -i testsrc=size=64x64 -frames:v 1 {png}") { UseShellExecute = false }).WaitForExit();

            Assert.Equal("-x 1280 -y 720", kFunc.AxisXY(hd));
            // 1920x1080 gives -x 1280 -y 720 and 640x360 gives null. getDAR gives "1920" for the
            // HD clip and "0" for the picture, and an empty path's type is "NULL".
            Assert.Null(kFunc.AxisXY(sd));
            Assert.Equal("3", kFunc.GetSecond(sd));
            Assert.Equal("1920", new kSystem().getDAR(hd));
            Assert.Equal("0", new kSystem().getDAR(png));
            Assert.Equal("Progressive", new kSystem().getScanType(hd));
            Assert.Equal("NULL", new kSystem().getScanOrder(hd));
            Assert.Equal("Video", new kQueueIntro().getType(hd));
            Assert.Equal("Picture", new kQueueEndcard().getType(png));
            Assert.Equal("NULL", new kQueueIntro().getType(""));
        }

        [Fact]
        public void EncoderOptionsFollowTheEncoderTables()
        {
            Assert.Equal("-preset veryslow", kFunc.GetVideoPreset(0, 0));
            Assert.Equal("-preset slow", kFunc.GetVideoPreset(4, 0));
            Assert.Equal("-preset quality", kFunc.GetVideoPreset(7, 0));
            // GetVideoPreset's first argument picks the encoder table: with preset 0, encoders 0,
            // 4 and 7 give veryslow, slow and quality.
            Assert.Equal("-qp_i 20 -qp_p 20", kFunc.GetVideoQuality(7, 20));
            Assert.Equal("-c:a aac -b:a 256k", kFunc.GetAudioQuality((int)AudioFormat.AAC, 2));
            Assert.Equal("-c:a flac -compression_level 8", kFunc.GetAudioQuality((int)AudioFormat.FLAC, 2));
        }

        [Fact]
        public void Crc32IsTheIeeeChecksumOfTheWholeFile()
        {
            Directory.CreateDirectory(App.Data);
            string file = Path.Combine(App.Data, "crc.txt");
            File.WriteAllText(file, "123456789");
            // CBF43926 is the standard CRC-32 check value for the ASCII digits 123456789; 200000
            // zero bytes test a larger file.
            Assert.Equal("CBF43926", kHash.Calc(file));
            File.WriteAllBytes(file, new byte[200000]);
            Assert.Equal("5CE0587B", kHash.Calc(file));
        }
    }
}
