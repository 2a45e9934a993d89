/*
 * Wraps one native MediaInfo handle: the constructor creates it and sets the library's CharSet
 * option, every call passes that handle, and the finalizer deletes it. Text goes in as
 * null-terminated byte arrays built by Utf8 and comes back as pointers that Text reads up to the
 * first zero byte. Inform and Get report on the file last passed to Open.
 */
using System;
using System.Runtime.InteropServices;

namespace MediaInfoLib
{
    /// <summary>
    /// Reads stream details through MediaInfo.dll's ANSI entry points; on Mono the dllmap in
    /// App.config points MediaInfo.dll at libmediainfo. Strings go both ways as UTF-8.
    /// </summary>
    public class MediaInfo
    {
        [DllImport("MediaInfo.dll")]
        private static extern IntPtr MediaInfoA_New();
        [DllImport("MediaInfo.dll")]
        private static extern void MediaInfoA_Delete(IntPtr Handle);
        [DllImport("MediaInfo.dll")]
        private static extern IntPtr MediaInfoA_Open(IntPtr Handle, byte[] FileName);
        [DllImport("MediaInfo.dll")]
        private static extern void MediaInfoA_Close(IntPtr Handle);
        [DllImport("MediaInfo.dll")]
        private static extern IntPtr MediaInfoA_Inform(IntPtr Handle, IntPtr Reserved);
        [DllImport("MediaInfo.dll")]
        private static extern IntPtr MediaInfoA_Get(IntPtr Handle, int StreamKind, IntPtr StreamNumber, byte[] Parameter, int KindOfInfo, int KindOfSearch);
        [DllImport("MediaInfo.dll")]
        private static extern IntPtr MediaInfoA_Option(IntPtr Handle, byte[] Option, byte[] Value);

        /// <summary>
        /// Shared by every call. Close passes it on but does not delete it; only the finalizer
        /// does.
        /// </summary>
        private IntPtr Handle;

        public MediaInfo()
        {
            Handle = MediaInfoA_New();
            // Set right after creation and before any other call, because Utf8 and Text assume
            // UTF-8 in both directions.
            MediaInfoA_Option(Handle, Utf8("CharSet"), Utf8("UTF-8"));
        }

        ~MediaInfo()
        {
            MediaInfoA_Delete(Handle);
        }

        /// <summary>
        /// Returns 1 when the file was opened, 0 otherwise.
        /// </summary>
        public int Open(string FileName)
        {
            // The native result is pointer-sized and is narrowed to int here.
            return (int)MediaInfoA_Open(Handle, Utf8(FileName));
        }

        public void Close()
        {
            MediaInfoA_Close(Handle);
        }

        public string Inform()
        {
            return Text(MediaInfoA_Inform(Handle, IntPtr.Zero));
        }

        /// <summary>
        /// The value of Parameter, e.g. "Height", in the given stream; "" when there is none.
        /// </summary>
        public string Get(StreamKind StreamKind, int StreamNumber, string Parameter)
        {
            // StreamNumber is widened to pointer size to match the native parameter.
            return Text(MediaInfoA_Get(Handle, (int)StreamKind, (IntPtr)StreamNumber, Utf8(Parameter), (int)InfoKind.Text, (int)InfoKind.Name));
        }

        public string Option(string Option, string Value)
        {
            return Text(MediaInfoA_Option(Handle, Utf8(Option), Utf8(Value)));
        }

        private static byte[] Utf8(string text)
        {
            // A null text becomes an empty string, and the appended "\0" is the terminator the
            // native side reads up to, so "Height" becomes 7 bytes.
            return System.Text.Encoding.UTF8.GetBytes((text ?? string.Empty) + "\0");
        }

        private static string Text(IntPtr ptr)
        {
            // A zero pointer gives an empty result instead of an error.
            if (ptr == IntPtr.Zero) return string.Empty;
            // This counts bytes, not characters, so multi-byte text is measured correctly; "é"
            // counts as 2.
            int length = 0;
            while (Marshal.ReadByte(ptr, length) != 0) length++;
            byte[] bytes = new byte[length];
            // The bytes are copied out at once, and the pointer is never freed here.
            Marshal.Copy(ptr, bytes, 0, length);
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
    }
}
