/*
 * Holds a batch-plot list of PlotItem entries and saves it as XML. PlotItems wraps a
 * List<PlotItem>. Because it implements IEnumerable<PlotItem> and has a public Add, XmlSerializer
 * writes and reads it as a collection of its items. SaveToFile serializes the current list to a
 * path, shows any failure in a message box and returns false. LoadFromFile reads a list back,
 * clears each item's dirty flag, sets its version to "1.0" and records the path it came from. New
 * returns an empty list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using AldaVio;

namespace BatchPlot
{   [Serializable()]
    public class PlotItem
    {
        /// <summary>
        /// LoadFromFile overwrites this with "1.0" for every item it reads, whatever the file held.
        /// </summary>
        private string _Version = null;

        public string version {get{ return _Version;} set{_Version = value;}}

        private bool _IsDirty = false;

        public bool IsDirty
        {
            get { return _IsDirty; }
            set { _IsDirty = value; }
        }

        /// <summary>
        /// Defaults to false, so a new item is not selected for plotting until this is set.
        /// </summary>
        private bool plotThis = false;

        public bool PlotThis
        {
            get { return plotThis; }
            set { plotThis = value; }
        }

        /// <summary>
        /// Starts at 0, and no lower or upper bound is enforced here.
        /// </summary>
        private int copies;

        public int Copies
        {
            get { return copies; }
            set { copies = value; }
        }


        private string drawingPath;

        public string DrawingPath
        {
            get { return drawingPath; }
            set { drawingPath = value; }
        }
        
        private string layout;

        public string Layout
        {
            get { return layout; }
            set { layout = value; }
        }

    }

     [Serializable()]
     public class PlotItems:System.Collections.Generic.IEnumerable<PlotItem>
     {

         private bool _IsDirty = false;

         public bool IsDirty
         {
             get { return _IsDirty; }
             set { _IsDirty = value; }
         }

         /// <summary>
         /// Backing store for all collection members. The indexer is read-only, so an item is
         /// replaced by RemoveAt followed by Insert.
         /// </summary>
         private System.Collections.Generic.List<PlotItem> list = new List<PlotItem>();
         public PlotItems()
         {
         }

         public PlotItem this[int index]
         {
             get { return list[index]; }
         }

         /// <summary>
         /// XmlSerializer calls this public Add to rebuild the collection when deserializing.
         /// </summary>
         public void Add(PlotItem plotItem)
         {
             list.Add(plotItem);
         }

         public void Insert(int index, PlotItem plotItem)
         {
             list.Insert(index, plotItem);
         }

         public void RemoveAt(int index)
         {
             list.RemoveAt(index);
         }

         public int IndexOf(PlotItem plotItem)
         {
             return list.IndexOf(plotItem);
         }

         public int Count
         {
             get { return list.Count; }
         }

         public void Clear()
         {
             // Removes from the last index down, so no RemoveAt call has to shift the remaining
             // elements.
             for (int i = list.Count - 1; i >= 0; i--)
                 list.RemoveAt(i);
         }

         public System.Collections.Generic.IEnumerator<PlotItem> GetEnumerator()
         {
             return list.GetEnumerator();
         }

         System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
         {
             return GetEnumerator();
         }


          internal bool SaveToFile(string fileNameAndPath)
         {
             XmlSerializer ser = new XmlSerializer(typeof(PlotItems));
             TextWriter writer = new StreamWriter(fileNameAndPath);

             try
             {
                 // For a collection type, XmlSerializer writes only the items, so the list's own
                 // IsDirty and FileNameAndPath are not stored.
                 ser.Serialize(writer, this);
                 writer.Close();
                 return true;
                 
             }
             catch (Exception e)
             {
                 writer.Close();
                 MessageBox.Show(e.Message);
                 return false;
             }
         }


         /// <summary>
         /// This is not saved in the XML, so LoadFromFile sets it from the path it read.
         /// </summary>
         private string _FileNameAndPath;

         public string FileNameAndPath
         {
             get { return _FileNameAndPath; }
             set { _FileNameAndPath = value; }
         }

          public static PlotItems LoadFromFile( string fileName )
          {
              // A null name gives null and a missing file throws, but any failure while reading or
              // deserializing returns null instead of throwing.
              if (fileName == null) return null;
              if (!File.Exists(fileName))
              {
                  throw new FileNotFoundException("Cannot find the Batchplot File");
              }
              XmlSerializer ser = new XmlSerializer(typeof(PlotItems));
              TextReader reader = new StreamReader(fileName);

              try
              {
                  PlotItems plotItems = (PlotItems)ser.Deserialize(reader);
                  reader.Close();
                  foreach (var x in plotItems)
                  {
                      x.IsDirty = false;
                      x.version = "1.0";
                  }
                  plotItems.FileNameAndPath = fileName;
                  return plotItems;
              }
              catch (System.IO.FileNotFoundException)
              {
                  reader.Close();
                  return null;
              }
              catch (Exception)
              {
                  reader.Close();
                  return null;
              }
          }

          public static PlotItems New()
          {
              return new PlotItems();
          }

     }
}
