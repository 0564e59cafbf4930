/*
 * Tests the editor form Form1 by calling its button handlers directly, with a null sender, and
 * reading back its table and raspisanie-file.txt. InTempDirectory changes the process working
 * directory in its constructor and restores it in Dispose. xUnit builds a new test-class instance
 * for every test, so each test starts without a saved file. Row and Type are shared with the Form3
 * tests. A saved train takes nine lines, one per column, so nine trains make 81 lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Unit1;
using Xunit;

// Each test works in a fresh working directory, so they must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Raspisanie.Tests
{
  /// <summary>
  /// Gives every test an empty working directory of its own, where the forms keep
  /// raspisanie-file.txt.
  /// </summary>
  public abstract class InTempDirectory : IDisposable
  {
    /// <summary>
    /// Field initializers run before the constructor body, so this holds the directory from before
    /// the switch, which Dispose goes back to.
    /// </summary>
    readonly string before = Directory.GetCurrentDirectory();
    
    protected InTempDirectory()
    {
      string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
      Directory.CreateDirectory(dir);
      // The forms open raspisanie-file.txt by a relative name, so it is created and read here.
      Directory.SetCurrentDirectory(dir);
    }
    
    public void Dispose()
    {
      Directory.SetCurrentDirectory(before);
    }
    
    /// <summary>
    /// Copies cells 0 to 8 of row i, the nine Poezd fields in order. Row i must exist.
    /// </summary>
    protected static object[] Row(System.Windows.Forms.DataGridView table, int i)
    {
      object[] values = new object[9];
      for (int c = 0; c < 9; c++) values[c] = table.Rows[i].Cells[c].Value;
      return values;
    }
    
    /// <summary>
    /// Hands a key press to the box as the message loop does: key down, then the character.
    /// </summary>
    protected static void Type(Control box, char c)
    {
      // WndProc is protected, so it can only be reached through reflection.
      MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
      // For '\r', ToUpper returns it unchanged, so the key-down message carries Enter's key code.
      foreach (Message m in new[] {
        Message.Create(box.Handle, 0x100, (IntPtr)char.ToUpper(c), IntPtr.Zero),
        Message.Create(box.Handle, 0x102, (IntPtr)c, IntPtr.Zero) })
      {
        // The foreach variable cannot be passed by ref, so a copy is handed on.
        Message msg = m;
        // A true result means the control consumed the key, for example as a dialog key. As in the
        // message loop, it then never reaches WndProc.
        if (!box.PreProcessMessage(ref msg)) wndProc.Invoke(box, new object[] { msg });
      }
    }
  }
  
  public class Form1Tests : InTempDirectory
  {
    /// <summary>
    /// The expected first sample row. It is also compared with the first nine saved lines.
    /// </summary>
    static readonly string[] First = { "1", "Москва", "Рязань", "Дивово", "1", "Пас", "2100", "2200", "100" };
    
    [Fact]
    public void FillGivesNineSampleTrainsWithNoEmptyCell()
    {
      Form1 form = new Form1();
      form.createDataBtn_Click(null, EventArgs.Empty);
      Assert.Equal(9, form.rasppoezdovtable.RowCount);
      Assert.Equal(First, Row(form.rasppoezdovtable, 0));
      // Rows 1 to 8 are only required to be non-empty, since their values are not fixed here.
      for (int i = 1; i < 9; i++)
        Assert.All(Row(form.rasppoezdovtable, i), value => Assert.False(string.IsNullOrEmpty((string)value)));
    }
    
    [Fact]
    public void AddTakesTheNineBoxesInColumnOrder()
    {
      Form1 form = new Form1();
      form.NomerBox.Text = "7";
      form.StOtprBox.Text = "Тула";
      form.StPribBox.Text = "Орёл";
      form.StPromBox.Text = "Мценск";
      form.KlassBox.Text = "2";
      form.TipBox.Text = "Скор";
      form.VrOtprBox.Text = "0700";
      form.VrPribBox.Text = "0900";
      form.MoneyBox.Text = "300";
      form.addRowBtn_Click(null, EventArgs.Empty);
      Assert.Equal(new object[] { "7", "Тула", "Орёл", "Мценск", "2", "Скор", "0700", "0900", "300" },
        Row(form.rasppoezdovtable, 0));
    }
    
    [Fact]
    public void DeleteRemovesOnlyTheSelectedRows()
    {
      Form1 form = new Form1();
      form.rasppoezdovtable.Rows.Add("1");
      form.rasppoezdovtable.Rows.Add("2");
      form.rasppoezdovtable.Rows.Add("3");
      // With rows 0 and 2 selected, only the row holding "2" should remain.
      form.rasppoezdovtable.Rows[0].Selected = true;
      form.rasppoezdovtable.Rows[2].Selected = true;
      form.deleteBtn_Click(null, EventArgs.Empty);
      Assert.Equal(1, form.rasppoezdovtable.RowCount);
      Assert.Equal("2", form.rasppoezdovtable.Rows[0].Cells[0].Value);
    }
    
    [Fact]
    public void SaveWritesEachRowAsNineLinesInColumnOrder()
    {
      Form1 form = new Form1();
      form.createDataBtn_Click(null, EventArgs.Empty);
      form.SaveInFileBtn_Click(null, EventArgs.Empty);
      string[] lines = File.ReadAllLines("raspisanie-file.txt");
      Assert.Equal(81, lines.Length);
      Assert.Equal(First, lines.Take(9));
      Assert.Equal(Row(form.rasppoezdovtable, 8), lines.Skip(72));
    }
    
    [Fact]
    public void EnterTypedOrALineBreakPastedInAnEntryBoxPutsNoLineBreakIntoTheSavedRow()
    {
      Form1 form = new Form1();
      // Showing the form creates the window handles that Type sends messages to.
      form.Show();
      // Enter falls between "88" and "5". The expected "885" means Enter adds nothing to the box.
      foreach (char c in "88\r5") Type(form.NomerBox, c);
      form.VrOtprBox.Paste("21\n00");
      form.addRowBtn_Click(null, EventArgs.Empty);
      form.SaveInFileBtn_Click(null, EventArgs.Empty);
      form.Close();
      string[] lines = File.ReadAllLines("raspisanie-file.txt");
      // Exactly nine lines means the pasted line break did not split the record.
      Assert.Equal(9, lines.Length);
      Assert.Equal("885", lines[0]);
      Assert.Equal("2100", lines[6]);
    }
    
    [Fact]
    public void LoadReplacesTheRowsWithTheFilesRecordsOnceThereIsAFile()
    {
      Form1 form = new Form1();
      form.createDataBtn_Click(null, EventArgs.Empty);
      // No file exists yet in the fresh directory, so the nine filled rows must survive the load.
      form.readFromFileBtn_Click(null, EventArgs.Empty);
      Assert.Equal(9, form.rasppoezdovtable.RowCount);
      // The fourth field of each record is an empty line. It must load as an empty cell and not be
      // skipped.
      File.WriteAllLines("raspisanie-file.txt", new[] {
        "5", "Тула", "Орёл", "", "2", "Скор", "0700", "0900", "300",
        "6", "Орёл", "Курск", "", "1", "Пас", "1000", "1300", "250" });
      form.readFromFileBtn_Click(null, EventArgs.Empty);
      Assert.Equal(2, form.rasppoezdovtable.RowCount);
      Assert.Equal(new object[] { "6", "Орёл", "Курск", "", "1", "Пас", "1000", "1300", "250" },
        Row(form.rasppoezdovtable, 1));
    }
  }
}
