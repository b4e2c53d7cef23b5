/*
 * Writes or reads one T as XML with XmlSerializer, opening the file for a single call and closing
 * it when that call ends.
 */
using System.IO;
using System.Xml.Serialization;
using PlaceMint.Manager;
namespace PlaceMint.Access
{
public static class XmlReadWrite<T> where T : class, IFileNotFound
{

  public static void Save(T toSave, string filename)
  {
    using (Stream stream = File.Create(filename))
    {
      new XmlSerializer(typeof(T)).Serialize(stream, toSave);
    }
  }

  public static T Load(string filename)
  {
    using (Stream stream = File.OpenRead(filename))
    {
      // Missing files and malformed XML raise exceptions to the caller, since nothing here catches
      // them.
      return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
    }
  }

}
}
