/*
 * Test payload whose public Text field is what XmlSerializer stores.
 */
using PlaceMint.Manager;
namespace PlaceMint.Tests
{
public class Note : IFileNotFound
{
  public string Text;
}
}
