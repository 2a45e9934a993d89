/*
 * Static helpers for a WinForms front end: user32 calls that find, retitle, drag and place
 * windows, mostly the top-level window of class "SDL_app"; MediaInfo reads of a video's size and
 * duration; string helpers for MD5, random ids, XOR and Base64; and builders that turn indexes
 * into ffmpeg argument fragments. GetVideoEncoder, GetVideoPreset, GetVideoProfile and
 * GetVideoQuality all take the same encoder number, so one index picks matching strings from each
 * table. AxisXY, GetSecond and Centre each open the file, read video stream 0 and close it again
 * on the success path.
 */
using MediaInfoLib;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace IxreNix
{
    public static class kFunc
    {
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetWindowText(IntPtr hwnd, string lpString);

        [DllImport("user32.dll")]
        private static extern bool GetWindowRect(HandleRef hwnd, out RECT lpRect);

        [DllImport("user32.dll")]
        private static extern IntPtr SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int x, int Y, int cx, int cy, int wFlags);

        [DllImport("user32")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        /// <summary>
        /// One generator shared by every RandomString call.
        /// </summary>
        private static Random random = new Random();
        public static string LogPath { get; set; }
        public static bool IsWin10() => Environment.OSVersion.Version.Major == 10;

        /// <summary>
        /// GetWindowRect fills this with the window's screen edges. Width is Right − Left and
        /// height is Bottom − Top. The field order must match the Win32 RECT layout for marshaling.
        /// </summary>
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        /// <summary>
        /// Builds scaler arguments that cap a video at 720 lines. For taller sources it returns "-x
        /// W -y 720", where W is the width scaled by the same factor. It returns null for 720 or
        /// less, or when any read or parse throws.
        /// </summary>
        public static string AxisXY(string filename)
        {
            try
            {
                MediaInfo MI = new MediaInfo();
                MI.Open(filename);
                var height = double.Parse(MI.Get(StreamKind.Video, 0, "Height"));

                if (height > 720)
                {
                    // Example: 1920x1080 gives 1080 / 720 = 1.5 and 1920 / 1.5 = 1280, then
                    // floored.
                    height = Math.Floor(float.Parse(MI.Get(StreamKind.Video, 0, "Width")) / (float.Parse(MI.Get(StreamKind.Video, 0, "Height")) / 720));
                    MI.Close();
                    // An odd width is raised by one so the result is even: 1502x1080 floors to
                    // 1001 and yields "-x 1002 -y 720", while 1280 is kept as it is.
                    return height % 2 == 0 ? $"-x {height.ToString()} -y 720" : $"-x {(height + 1).ToString()} -y 720";
                }
                MI.Close();
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Returns the video stream's Duration text with a ".000000" tail removed and its last
        /// three characters cut, e.g. "125400.000000" becomes "125400" and then "125". It returns
        /// null when the read fails or when the text is shorter than three characters, since Remove
        /// then throws.
        /// </summary>
        public static string GetSecond(string filename)
        {
            try
            {
                MediaInfo MI = new MediaInfo();
                MI.Open(filename);
                var duration = MI.Get(StreamKind.Video, 0, "Duration").Replace(".000000", "").Remove(MI.Get(StreamKind.Video, 0, "Duration").Replace(".000000", "").Length - 3);
                MI.Close();
                return duration;
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Draws each of the length characters independently from the 62 letters and digits: the
        /// alphabet is repeated length times and one character is picked from each copy. Length 0
        /// gives an empty string.
        /// </summary>
        public static string RandomString(int length)
        {
            return new string(Enumerable.Repeat("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789", length)
            .Select(s => s[random.Next(s.Length)]).ToArray());
        }


        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Releases mouse capture and sends the form WM_NCLBUTTONDOWN (0xA1) with HTCAPTION (2).
        /// Windows then treats the press as one on a title bar and runs its own move loop for the
        /// form.
        /// </summary>
        public static void MoveForm(this Form form)
        {
            kFunc.ReleaseCapture();
            kFunc.SendMessage(form.Handle, 0xA1, 0x2, 0);
        }

        /// <summary>
        /// Appends text in its own colour. The empty selection is moved to the end so the colour
        /// applies only to the new text. The box's ForeColor is then restored so later input is not
        /// tinted, and the view scrolls to the caret.
        /// </summary>
        public static void AppendText(this RichTextBox box, string text, Color color, bool AddNewLine = false)
        {
            if (AddNewLine)
            {
                text += Environment.NewLine;
            }

            box.SelectionStart = box.TextLength;
            box.SelectionLength = 0;

            box.SelectionColor = color;
            box.AppendText(text);
            box.SelectionColor = box.ForeColor;
            box.ScrollToCaret();
        }

        /// <summary>
        /// If the first two bytes of file are 80 and 71, file is copied to output byte for byte,
        /// overwriting it, and content is not used. Otherwise output is written from content as
        /// UTF-8 lines.
        /// </summary>
        public static void Rewrite(string file, string output, string[] content)
        {
            byte[] bytes = File.ReadAllBytes(file);
            if (bytes[0] == 80 && bytes[1] == 71)
            {
                File.Copy(file, output, true);
            }
            else
            {
                File.WriteAllLines(output, content, Encoding.UTF8);
            }
        }

        /// <summary>
        /// Sets the title of the process's main window, first waiting until it has one. Each pass
        /// refreshes the cached handle and pumps the UI message queue so the calling form stays
        /// responsive. Any exception, such as the process having exited, is swallowed.
        /// </summary>
        public static void SetText(this Process process, string val)
        {
            try
            {
                while (process.MainWindowHandle == IntPtr.Zero)
                {
                    process.Refresh(); Application.DoEvents();
                }
                SetWindowText(process.MainWindowHandle, val);
            }
            catch { }
        }

        /// <summary>
        /// Hex MD5 of the string's ASCII bytes: 32 lowercase hex digits, two per hash byte.
        /// Characters outside ASCII are encoded as '?' before hashing.
        /// </summary>
        public static string CalcMD5(string str)
        {
            MD5 md5 = MD5.Create();
            var hash = md5.ComputeHash(Encoding.ASCII.GetBytes(str));
            StringBuilder s = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                s.Append(hash[i].ToString("x2"));
            }
            return s.ToString();
        }


        /// <summary>
        /// XORs each UTF-8 byte of source with the key byte at i mod the key length, so the key
        /// repeats across longer input. With encode true it returns the byte[]; otherwise it
        /// returns those bytes read back as UTF-8 text. Callers get an object and must cast it to
        /// the matching type.
        /// </summary>
        public static object PluginsLock(string source, bool encode = true)
        {
            byte[] data = Encoding.UTF8.GetBytes("<PLUGINS_LOCK_KEY>");
            var sour = Encoding.UTF8.GetBytes(source);
            for (int i = 0; i < sour.Length; i++)
                sour[i] ^= data[i % data.Length];
            if (encode)
                return sour;
            else
                return Encoding.UTF8.GetString(sour);
        }

        /// <summary>
        /// Handle of a top-level window whose class is "SDL_app", or IntPtr.Zero if none exists.
        /// </summary>
        public static IntPtr CheckSDL()
        {
            return kFunc.FindWindow("SDL_app", null);
        }

        /// <summary>
        /// True when some top-level window has the class "PREVIEW".
        /// </summary>
        public static bool CheckPrview()
        {
            if (kFunc.FindWindow("PREVIEW", null) != IntPtr.Zero) return true; else return false;
        }

        /// <summary>
        /// Places the "SDL_app" window at the centre of the primary monitor, using its current
        /// size. For a video taller than 720 lines it also resizes the window to the width AxisXY
        /// would pick plus 16, with a height of 759; otherwise the size stays as it is. val only
        /// rides in the HandleRef, which keeps it alive during the call. A parse or MediaInfo error
        /// propagates to the caller.
        /// </summary>
        public static void Centre(string filename, object val)
        {
            RECT r1;
            GetWindowRect(new HandleRef(val, FindWindow("SDL_app", null)), out r1);
            // Example: a 1296x759 window on a 1920x1080 screen gives x = 960 − 648 = 312 and y =
            // 540 − 379 = 161.
            int x = (SystemInformation.PrimaryMonitorSize.Width / 2) - ((r1.Right - r1.Left) / 2);
            int x2 = (r1.Right - r1.Left);

            int y = (SystemInformation.PrimaryMonitorSize.Height / 2) - ((r1.Bottom - r1.Top) / 2);
            int y2 = (r1.Bottom - r1.Top);

            MediaInfo MI = new MediaInfo();
            MI.Open(filename);
            var height = double.Parse(MI.Get(StreamKind.Video, 0, "Height"));
            if (height > 720)
            {
                height = Math.Floor(float.Parse(MI.Get(StreamKind.Video, 0, "Width")) / (float.Parse(MI.Get(StreamKind.Video, 0, "Height")) / 720));
                // With 1920x1080 video the window becomes 1280 + 16 = 1296 wide. hWndInsertAfter 0
                // is HWND_TOP, and flags 0 apply both the move and the resize.
                SetWindowPos(FindWindow("SDL_app", null), 0, x, y, (int)(height % 2 == 0 ? height : height + 1) + 16, 759, 0);
            }
            else
            {
                SetWindowPos(FindWindow("SDL_app", null), 0, x, y, x2, y2, 0);
            }
            MI.Close();
        }

        /// <summary>
        /// Opens a document or web address with the desktop's handler. Mono runs none for
        /// Process.Start off Windows, so xdg-open is started there.
        /// </summary>
        public static void Open(string target)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", string.Format("\"{0}\"", target));
            else Process.Start(target);
        }

        /// <summary>
        /// Runs explorer.exe with the arguments as given. Mono splits them by shell rules, in which
        /// a backslash escapes the next character, so off Windows each backslash is doubled.
        /// </summary>
        public static void Explorer(string arguments)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix) arguments = arguments.Replace("\\", "\\\\");
            Process.Start("explorer.exe", arguments);
        }

        /// <summary>
        /// Retitles the given window; CheckSDL supplies such a handle.
        /// </summary>
        public static void SDL(IntPtr hwnd, string text)
        {
            SetWindowText(hwnd, text);
        }

        /// <summary>
        /// Expects six hex digits without '#', e.g. "FF8000", which ColorTranslator then parses as
        /// "#FF8000".
        /// </summary>
        public static Color GetHexColor(string val)
        {
            return ColorTranslator.FromHtml("#" + val);
        }

        /// <summary>
        /// Inverse of GetHexColor: it drops the alpha byte of the panel's BackColor and formats the
        /// rest as six uppercase hex digits, e.g. opaque red 0xFFFF0000 gives "FF0000".
        /// </summary>
        public static string GetColorHex(Panel val)
        {
            return (val.BackColor.ToArgb() & 0xffffff).ToString("X6");

        }

        /// <summary>
        /// Returns ffmpeg codec arguments for encoder index 0 to 7. Indexes 4 and 5 give identical
        /// text, and an index outside the table throws IndexOutOfRangeException.
        /// </summary>
        public static string GetVideoEncoder(int val)
        {
            string[] Encoder =
            {
                $@"-c:v libx264 -x264opts keyint=240:min-keyint=1", //x264
                $@"-c:v libx265 -x265-params keyint=240:min-keyint=1", //x265
                $@"-c:v h264_qsv", //quick Sync
                $@"-c:v h264_nvenc -rc constqp", //nvenc h.264
                $@"-c:v hevc_nvenc -rc constqp", //nvenc h.265
                $@"-c:v hevc_nvenc -rc constqp", //nvenc h.265 9
                $@"-c:v h264_amf -rc cqp", //amf h.264
                $@"-c:v hevc_amf -rc cqp" //amf h.265
            };
            return Encoder[val];
        }

        /// <summary>
        /// enc chooses the table that val indexes: 3, 4 and 5 use three levels, 6 and 7 use three
        /// others, and every other enc uses seven. The valid val range therefore depends on enc,
        /// e.g. enc 6 with val 1 gives "-preset balanced" while enc 6 with val 3 throws.
        /// </summary>
        public static string GetVideoPreset(int enc, int val)
        {
            string[] Preset1 = //x264 , x265
            {
                $@"-preset veryslow",
                $@"-preset slower",
                $@"-preset slow",
                $@"-preset medium",
                $@"-preset fast",
                $@"-preset faster",
                $@"-preset veryfast"
            };
            string[] Preset2 = //nvenc-h264 , nvenc-h265, nvenc-h265 9bits
            {
                $@"-preset slow",
                $@"-preset medium",
                $@"-preset fast",
            };
            string[] Preset3 = //amf-h264, amf-h265
            {
                $@"-preset quality",
                $@"-preset balanced",
                $@"-preset speed"
            };

            if (enc == 3 || enc == 4 || enc == 5)
                return Preset2[val];
            else if (enc == 6 || enc == 7)
                return Preset3[val];
            else return Preset1[val];
        }

        /// <summary>
        /// Profile arguments for the shared encoder index; only index 5 asks for main10.
        /// </summary>
        public static string GetVideoProfile(int val)
        {
            string[] Profile =
            {
                $@"-profile:v high -tune film", //x264
                $@"-profile:v main",//x265
                $@"-profile:v high -look_ahead 0", //quicksync
                $@"-profile:v high", //nvenc-h264
                $@"-profile:v main", //nvenc-h265
                $@"-profile:v main10",
                $@"-profile:v high",
                $@"-profile:v main"
            };
            return Profile[val];
        }

        /// <summary>
        /// Every entry has val already formatted in, and enc picks one, e.g. enc 6 with val 20
        /// gives "-qp_i 20 -qp_p 20 -qp_b 20" and enc 0 with 20 gives "-crf 20".
        /// </summary>
        public static string GetVideoQuality(int enc, int val)
        {
            string[] Quality =
            {
                $@"-crf {val}", //x264
                $@"-crf {val}", //x265
                $@"-q {val}", //quicksync
                $@"-qp {val}", //nvenc-h264
                $@"-qp {val}",  // nvenc-h265
                $@"-qp {val}", // nvenc-h265 9bits
                $@"-qp_i {val} -qp_p {val} -qp_b {val}", //amf-h264
                $@"-qp_i {val} -qp_p {val}", //amf-h265
            };
            return Quality[enc];
        }

        /// <summary>
        /// Only an enc equal to AudioFormat.AAC reads val, using it as index 0 to 3 into the
        /// bitrate table, e.g. val 2 gives "-c:a aac -b:a 256k". Any other enc returns FLAC at
        /// compression level 8 and ignores val.
        /// </summary>
        public static string GetAudioQuality(int enc, int val)
        {
            string[] Quality =
            {
                $@"128k",
                $@"192k",
                $@"256k",
                $@"320k"
            };
            if (enc == (int)AudioFormat.AAC)
            {
                return $@"-c:a aac -b:a {Quality[val]}";
            }
            else
                return $@"-c:a flac -compression_level 8";
        }
    }

    /// <summary>
    /// Base64 over UTF-8 text: Decode(Encode(s)) returns s, e.g. "hi" encodes to "aGk=". Decode
    /// throws FormatException on text that is not valid Base64.
    /// </summary>
    public static class kBase64
    {
        public static string Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        public static string Decode(string base64EncodedData)
        {
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }
    }
}
