namespace AldaVio
{
    /// <summary>
    /// The description of a report, kept as XML by ReportManifestSerializer.
    /// </summary>
    public class ReportManifest
    {
    }
}
