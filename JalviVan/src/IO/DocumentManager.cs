using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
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

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bFormatter =   new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter { Binder = new DocumentBinder() };   

            Document doc;
            using (FileStream fs = File.OpenRead(fileName))
                doc = (bFormatter.Deserialize(fs)) as Document;          
            doc.SetDirtyFlag(false); 

            // prepare each objects after load!!
            foreach (DrawObject o in doc.Items)
                doc.Items.PrepareObject(o);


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

            using (FileStream fs = File.Open(fileName, FileMode.Create))
                bFormatter.Serialize(fs, doc);
            doc.SetDirtyFlag(false); 
            bFormatter = null;
        }

        /// <summary>
        /// Lets a document be read with the types that it is made of alone: those of this library
        /// and the framework values that they hold (colours, fonts, points, lists). Any other type
        /// stops the read with a SerializationException.
        /// </summary>
        internal sealed class DocumentBinder : SerializationBinder
        {
            private static readonly Type[] framework = { typeof(Color), typeof(Font), typeof(FontStyle), typeof(GraphicsUnit), typeof(Point), typeof(PointF),
                typeof(Rectangle), typeof(Size), typeof(SizeF), typeof(Guid), typeof(List<>), typeof(Dictionary<,>), typeof(KeyValuePair<,>),
                EqualityComparer<string>.Default.GetType().GetGenericTypeDefinition() };

            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName, Known, null, false);
                if (type == null || !Allowed(type))
                    throw new SerializationException(string.Format("type {0} can't be in a document", typeName));
                return type;
            }

            // The library, mscorlib and System.Drawing, by name whatever the version.
            private static Assembly Known(AssemblyName name)
            {
                foreach (Type t in new[] { typeof(Document), typeof(object), typeof(Point) })
                    if (t.Assembly.GetName().Name == name.Name) return t.Assembly;
                return null;
            }

            private static bool Allowed(Type type)
            {
                if (type.IsArray) return Allowed(type.GetElementType());
                if (type.IsGenericType && !type.IsGenericTypeDefinition)
                    return Allowed(type.GetGenericTypeDefinition()) && Array.TrueForAll(type.GetGenericArguments(), Allowed);
                return type.Assembly == typeof(Document).Assembly || type.IsPrimitive || type == typeof(string) || Array.IndexOf(framework, type) >= 0;
            }
        }
    }
}
