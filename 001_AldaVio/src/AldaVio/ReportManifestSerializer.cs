/*
 * Reads and writes a ReportManifest as XML through XmlSerializer; loading gives null for a null or
 * missing path, and saving creates or overwrites the named file.
 */
namespace AldaVio
{
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    public class ReportManifestSerializer
    {
        public static ReportManifest LoadFromFile(string fileName)
        {
            ReportManifest manifest;
            if (fileName == null)
            {
                return null;
            }
            if (!File.Exists(fileName))
            {
                return null;
            }
            XmlSerializer serializer = new XmlSerializer(typeof(ReportManifest));
            StreamReader input = new StreamReader(fileName);
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // With DTDs prohibited and no resolver, a document that declares a DTD fails with
                // an exception, and no external entities or files are fetched.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                manifest = (ReportManifest) serializer.Deserialize(XmlReader.Create(input, settings));
                input.Close();
            }
            finally
            {
                // Runs even when deserialization throws, so the file is released while the
                // exception still reaches the caller.
                input.Close();
            }
            return manifest;
        }

        public static void SaveAs(string filename, ReportManifest item)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ReportManifest));
            TextWriter writer = new StreamWriter(filename);
            try
            {
                serializer.Serialize(writer, item);
            }
            finally
            {
                // Closing flushes the buffered XML to disk; without it the file could stay
                // incomplete.
                writer.Close();
            }
        }
    }
}
