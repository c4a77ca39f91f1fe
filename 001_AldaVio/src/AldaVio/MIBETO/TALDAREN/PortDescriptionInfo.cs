using AldaVio.ProjectFile.DAL;

namespace AldaVio.MIBETO.TALDAREN
{
    /// <summary>
    /// A port met while tracing a circuit: its name, signal type and connector, on its system.
    /// </summary>
    public class PortDescriptionInfo
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Conn { get; set; }
        public Systems Sys { get; set; }
    }
}
