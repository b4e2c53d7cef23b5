/*
 * Builds a Word from the first command-line argument, saves it to word.xml, loads it back, and
 * prints each call's result, the returned name and the loaded text.
 */
using System;
using PlaceMint.Access;
using PlaceMint.Manager;
namespace PlaceMint.Example
{
public class Word : IFileNotFound
{
  public string Text;

  [STAThread]
  static void Main(string[] args)
  {
    string newName;
    Word loaded = null;
    // Running with no arguments makes args[0] throw before anything is saved.
    Console.WriteLine(FileIO<Word>.Save(new Word { Text = args[0] }, "word.xml", out newName) + " " + newName);
    Console.WriteLine(FileIO<Word>.Load(ref loaded, "word.xml", out newName) + " " + newName + " " + loaded?.Text);
  }
}
}
