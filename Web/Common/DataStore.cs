/*
 * Load and Save turn a name into App_Data/<name>.xml and read or write a List<T> with
 * XmlSerializer. Callers load the whole list, change it in memory and save it back.
 */
using System.Collections.Generic;
using System.IO;
using System.Web.Hosting;
using System.Xml.Serialization;

namespace BRARENEX.Web.Common
{
    // One XML file a kind of record under App_Data, read afresh on each call and written whole.
    public static class DataStore
    {
        public static List<T> Load<T>(string name)
        {
            var path = PathOf(name);
            // A missing file reads as an empty list, and the first Save creates the file.
            if (!File.Exists(path))
            {
                return new List<T>();
            }
            using (var stream = File.OpenRead(path))
            {
                return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(stream);
            }
        }

        public static void Save<T>(string name, List<T> records)
        {
            // File.Create truncates an existing file, so the list written replaces everything that
            // was stored before.
            using (var stream = File.Create(PathOf(name)))
            {
                new XmlSerializer(typeof(List<T>)).Serialize(stream, records);
            }
        }

        private static string PathOf(string name)
        {
            return HostingEnvironment.MapPath("~/App_Data/" + name + ".xml");
        }
    }
}
