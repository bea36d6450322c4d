using System.IO;
using JalviVan.Core;
using JalviVan.Objects;

namespace JalviVan.IO
{
    /// <summary>
    /// Summary description for DocumentManager.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)] 
    public static class DocumentManager
    {

        /// <summary>
        /// Load a document from a file
        /// </summary>
        /// <param name="fileName">file name</param>
        /// <returns>loaded document</returns>
        public static Document Load(string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException(string.Format("file {0} don't exist", fileName));

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bFormatter =   new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();   

            FileStream fs = File.OpenRead(fileName);
            Document doc = (bFormatter.Deserialize(fs)) as Document;          
            doc.SetDirtyFlag(false); 

            // prepare each objects after load!!
            foreach (DrawObject o in doc.Items)
                doc.Items.PrepareObject(o);


            fs.Close();
            fs = null;
            bFormatter = null;      
            return doc;
        }
        /// <summary>
        /// Save a document
        /// </summary>
        /// <param name="fileName">file name</param>
        public static void Save(Document doc, string fileName)
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();   

            FileStream fs = File.Open(fileName, FileMode.OpenOrCreate);
            bFormatter.Serialize(fs, doc);
            doc.SetDirtyFlag(false); 
            fs.Close();
            fs = null;
            bFormatter = null;
        }
    }
}
