namespace IxreNix
{
    /// <summary>
    /// Logo overlay settings: File, AlwaysShow or the ShowTime and ShowEvery pair, BlendMode,
    /// Opacity and Color. A nested ASS part is created up front.
    /// </summary>
    class kQueueAdvanceLogo
    {
        public bool Enable { get; set; }
        public string File { get; set; }

        public bool AlwaysShow { get; set; }

        public decimal ShowTime { get; set; }
        public decimal ShowEvery { get; set; }

        public string BlendMode { get; set; }
        public int Opacity { get; set; }
        public string Color { get; set; }

        public kQueueAdvanceLogoASS ASS { get; set; } = new kQueueAdvanceLogoASS();
    }
}
