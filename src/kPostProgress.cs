namespace IxreNix
{
    /// <summary>
    /// Action taken after the whole queue has been encoded.
    /// </summary>
    enum kPostProgress
    {
        None = 0,
        Exit = 1,
        Shutdown = 2,
        Restart = 3
    }
}
