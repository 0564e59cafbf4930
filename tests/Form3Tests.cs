using System;
using System.IO;
using Unit1;
using Unit3;
using Xunit;

namespace Raspisanie.Tests
{
  public class Form3Tests : InTempDirectory
  {
    [Fact]
    public void ReadShowsWhatForm1Saved()
    {
      Form1 editor = new Form1();
      editor.createDataBtn_Click(null, EventArgs.Empty);
      editor.SaveInFileBtn_Click(null, EventArgs.Empty);
      Form3 form = new Form3();
      form.readFileBtn_Click(null, EventArgs.Empty);
      Assert.Equal(9, form.raspisanietable.RowCount);
      Assert.Equal(Row(editor.rasppoezdovtable, 0), Row(form.raspisanietable, 0));
    }
  }
}
