// Stand-in for PABCSystem, the runtime unit of the Pascal dialect the forms came from: no registry
// serves it. It holds only the text-file members the forms call, doing real file work in UTF-8.
using System.IO;
using System.Text;

namespace PABCSystem
{
  /// <summary>
  /// A text file variable: the name given by Assign, and the reader or writer that Reset or
  /// Rewrite opened.
  /// </summary>
  public class Text
  {
    internal string name;
    internal StreamReader reader;
    internal StreamWriter writer;
  }
  
  public static class PABCSystem
  {
    public static void TextFileInit(ref Text f)
    {
      f = new Text();
    }
    
    /// <summary>
    /// Names the file, relative to the working directory; nothing is opened yet.
    /// </summary>
    public static void Assign(Text f, string name)
    {
      f.name = name;
    }
    
    /// <summary>
    /// Opens the file for reading; a missing file fails as File.OpenText does.
    /// </summary>
    public static void Reset(Text f)
    {
      f.reader = new StreamReader(f.name, Encoding.UTF8);
    }
    
    /// <summary>
    /// Creates the file, or empties an existing one, for writing.
    /// </summary>
    public static void Rewrite(Text f)
    {
      f.writer = new StreamWriter(f.name, false, new UTF8Encoding(false));
    }
    
    public static bool Eof(Text f)
    {
      return f.reader.EndOfStream;
    }
    
    public static void Readln(Text f, ref string s)
    {
      s = f.reader.ReadLine();
    }
    
    public static void Writeln(Text f, string s)
    {
      f.writer.WriteLine(s);
    }
    
    public static void CloseFile(Text f)
    {
      if (f.reader != null) f.reader.Close();
      if (f.writer != null) f.writer.Close();
    }
  }
}
