namespace IxreNix
{
    /// <summary>
    /// Index of cboAudioFormat; AAC gives an .mp4 container, FLAC an .mkv.
    /// </summary>
    enum AudioFormat
    {
        AAC = 0,
        FLAC = 1
    }
}
