/*
 * Reads a PluginInfo object from an XML file and writes one back to a file, using one static
 * method for each direction with no shared state.
 */
using System.IO;
using System.Xml.Serialization;


namespace AldaVio.Plugins
{
    public class PluginSerializer
    {
        public static PluginInfo LoadFromFile( string fileName)
        {
            // A null name or a missing file yields null rather than an exception.
            if (fileName == null) return null;
            if (File.Exists(fileName) == false) return null;
            XmlSerializer xml = new XmlSerializer(typeof(PluginInfo));
			PluginInfo Source = null;
            StreamReader SR = new StreamReader(fileName);
			
			try 
			{
				Source = ((PluginInfo)(xml.Deserialize((SR))));
				SR.Close();
			}
			finally 
			{
				SR.Close();
			}
			return Source;
        }

        public static void SaveAs(string filename, PluginInfo item)
        {
            XmlSerializer xml = new XmlSerializer(typeof(PluginInfo));
            // Replaces any existing file at this path.
            StreamWriter SW = new StreamWriter(filename);
            
            try
            {
                xml.Serialize((SW), item);
            }
            finally
            {
                // Runs even if serialization throws, so the file is not left open.
                SW.Close();
            }
        }

    }
}
