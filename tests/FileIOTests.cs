/*
 * Checks save and load by answering each dialog from a timer: accepting with a temp path must
 * round-trip a Note's text, while cancelling must return Cancel, leave newName null, write no file
 * and keep the passed reference.
 */
using System.IO;
using System.Windows.Forms;
using PlaceMint.Access;
using Xunit;
namespace PlaceMint.Tests
{
public class FileIOTests
{
  /// <summary>
  /// xUnit makes a new instance for each test, so each test gets its own random path.
  /// </summary>
  readonly string path = Path.GetTempPath() + Path.GetRandomFileName() + ".xml";
  string newName;

  void Answer(bool ok)
  {
    // A Windows Forms timer ticks through the message loop the modal dialog runs, so the handler
    // fires while Save or Load is still waiting.
    Timer timer = new Timer();
    timer.Tick += delegate
    {
      timer.Stop();
      Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
      dialog.ActiveControl.Text = path;
      (ok ? dialog.AcceptButton : dialog.CancelButton).PerformClick();
    };
    timer.Start();
  }

  [Fact]
  public void SaveThenLoadGivesTheValueBack()
  {
    Note loaded = null;
    Answer(true);
    Assert.Equal(DialogResult.OK, FileIO<Note>.Save(new Note { Text = "Hello" }, "", out newName));
    Assert.Equal(path, newName);
    Answer(true);
    Assert.Equal(DialogResult.OK, FileIO<Note>.Load(ref loaded, "", out newName));
    Assert.Equal(path, newName);
    Assert.Equal("Hello", loaded.Text);
  }

  [Fact]
  public void CancelWritesNothingAndKeepsLoaded()
  {
    Note note = new Note(), loaded = note;
    Answer(false);
    Assert.Equal(DialogResult.Cancel, FileIO<Note>.Save(note, "", out newName));
    Assert.Null(newName);
    Assert.False(File.Exists(path));
    Answer(false);
    Assert.Equal(DialogResult.Cancel, FileIO<Note>.Load(ref loaded, "", out newName));
    Assert.Null(newName);
    Assert.Same(note, loaded);
  }
}
}
