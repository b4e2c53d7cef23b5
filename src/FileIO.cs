/*
 * Wraps Windows Forms save and open file dialogs around XmlReadWrite<T>, so an object is written
 * to or read from the path the user picks; that path comes back through newName, or null when the
 * dialog ends with anything other than OK.
 */
using System.Windows.Forms;
using PlaceMint.Manager;
namespace PlaceMint.Access
{
public static class FileIO<T> where T : class, IFileNotFound
{

  /// <summary>
  /// The caller should check the returned result for OK before relying on newName.
  /// </summary>
  public static DialogResult Save(T toSave, string filename, out string newName)
  {
    SaveFileDialog saveDialog = new SaveFileDialog();

    saveDialog.DefaultExt = Properties.Resources.FileDefaultExt;
    saveDialog.Filter = Properties.Resources.FileFilter;
    saveDialog.InitialDirectory = System.Environment.CurrentDirectory;
    saveDialog.FileName = filename;
    saveDialog.OverwritePrompt = true;
    // Puts the process's current directory back after the dialog closes, so the initial directory
    // stays the same across calls.
    saveDialog.RestoreDirectory = true;
    saveDialog.Title = Properties.Resources.saveDialogTitle;
    DialogResult Result = saveDialog.ShowDialog();
    if (Result == DialogResult.OK)
    {
      XmlReadWrite<T>.Save(toSave, saveDialog.FileName);
      newName = saveDialog.FileName;
    }
    else
    {
      newName = null;
    }
    return Result;
  }

  /// <summary>
  /// Because loaded is passed by ref, it keeps its prior value unless the user confirms a file.
  /// </summary>
  public static DialogResult Load(ref T loaded, string filename, out string newName)
  {
    OpenFileDialog openDialog = new OpenFileDialog();

    openDialog.DefaultExt = Properties.Resources.FileDefaultExt;
    openDialog.Filter = Properties.Resources.FileFilter;
    openDialog.InitialDirectory = System.Environment.CurrentDirectory;
    openDialog.RestoreDirectory = true;
    openDialog.FileName = filename;
    openDialog.Title = Properties.Resources.configLoadDialogTitle;
    DialogResult Result = openDialog.ShowDialog();
    if (Result == DialogResult.OK)
    {
      loaded = XmlReadWrite<T>.Load(openDialog.FileName);
      newName = openDialog.FileName;
    }
    else
    {
      newName = null;
    }
    return Result;
  }

}
}
