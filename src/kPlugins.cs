using System.Collections.Generic;

namespace IxreNix
{
    /// <summary>
    /// Plugin data read from api_data: the AviSynth template and the programs that slow an encode.
    /// </summary>
    class kPlugins
    {
        public string Version { get; set; }
        /// <summary>
        /// Base64 of the AviSynth template whose {TOKENS} FunctionAVS fills.
        /// </summary>
        public string Function { get; set; }
        /// <summary>
        /// Process names frmProcess warns about before an encode starts.
        /// </summary>
        public List<string> Proc { get; set; } = new List<string>();
    }
}
