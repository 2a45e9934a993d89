namespace IxreNix
{
    /// <summary>
    /// Encode state of a queued file, stored as int in kSystem.EncodeStatus.
    /// </summary>
    enum kEncodeStatus
    {
        None = 0
    }
}
