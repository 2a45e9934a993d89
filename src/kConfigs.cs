namespace IxreNix
{
    /// <summary>
    /// Settings kept in configs.json beside the executable.
    /// </summary>
    class kConfigs
    {
        public bool IsAutoLoadSub { get; set; } = true;
        public bool IsMT { get; set; }
        public bool IsSDL2 { get; set; }
        public bool IsCRC32 { get; set; }
        public bool IsTopMost { get; set; }
        /// <summary>
        /// One of the kPostProgress values, stored as int.
        /// </summary>
        public int AfterCompletion { get; set; } = (int)kPostProgress.None;
        public string Lang { get; set; } = "English";
    }
}
