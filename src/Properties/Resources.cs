/*
 * Constant strings for file dialogs: the default extension, a filter of label and pattern pairs
 * separated by bars, and two titles.
 */
namespace PlaceMint.Properties
{
internal static class Resources
{
  public const string FileDefaultExt = "xml";
  public const string FileFilter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
  public const string saveDialogTitle = "Save";
  public const string configLoadDialogTitle = "Load configuration";
}
}
