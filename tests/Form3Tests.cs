/*
 * Tests the passenger view Form3 against files written either directly or by Form1's save handler.
 * It shares the per-test working directory and the Row and Type helpers from InTempDirectory. Each
 * query is run with PerformClick, and its answer is read from label3.
 */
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
    public void ReadShowsWhatForm1SavedAndNothingBefore()
    {
      Form3 form = new Form3();
      // Nothing has been saved in the fresh directory, so reading yields no rows.
      form.readFileBtn_Click(null, EventArgs.Empty);
      Assert.Equal(0, form.raspisanietable.RowCount);
      Form1 editor = new Form1();
      editor.createDataBtn_Click(null, EventArgs.Empty);
      editor.SaveInFileBtn_Click(null, EventArgs.Empty);
      form.readFileBtn_Click(null, EventArgs.Empty);
      Assert.Equal(9, form.raspisanietable.RowCount);
      Assert.Equal(Row(editor.rasppoezdovtable, 0), Row(form.raspisanietable, 0));
    }
    
    /// <summary>
    /// Form3 after Считать из файла on three trains: two from Москва to Тула, where 90 is the
    /// lower price but not the first in text order, and one from Тула to Орёл.
    /// </summary>
    static Form3 ReadTrains()
    {
      File.WriteAllLines("raspisanie-file.txt", new[] {
        "1", "Москва", "Тула", "", "1", "Пас", "0700", "0900", "100",
        "2", "Москва", "Тула", "", "2", "Скор", "0800", "0930", "90",
        "3", "Тула", "Орёл", "", "1", "Пас", "1000", "1200", "250" });
      Form3 form = new Form3();
      // PerformClick does nothing unless the button can be selected, and that needs a visible
      // form.
      form.Show();
      form.readFileBtn_Click(null, EventArgs.Empty);
      return form;
    }
    
    [Fact]
    public void SearchShowsTheTrainWithThatNumberOrSaysItIsNotThere()
    {
      Form3 form = ReadTrains();
      // The trailing Enter must not add a character to the number searched for.
      foreach (char c in "3\r") Type(form.textBox3, c);
      form.button1.PerformClick();
      Assert.Equal("Тула - Орёл, 1000 - 1200, цена 250", form.label3.Text);
      form.textBox3.Text = "9";
      form.button1.PerformClick();
      Assert.Equal("Поезд 9 не найден", form.label3.Text);
    }
    
    [Fact]
    public void CheapestComparesPricesAsNumbers()
    {
      Form3 form = ReadTrains();
      form.textBox2.Text = "Москва";
      form.textBox1.Text = "Тула";
      form.button2.PerformClick();
      // As text, "100" sorts before "90", so only a numeric comparison picks train 2.
      Assert.Equal("Поезд 2, цена 90", form.label3.Text);
      form.textBox2.Text = "Тула";
      form.textBox1.Text = "Москва";
      form.button2.PerformClick();
      // Trains are matched by direction, so swapping the points finds none.
      Assert.Equal("Нет поезда из Тула в Москва", form.label3.Text);
    }
    
    [Fact]
    public void AlternativeRouteChangesTrainsOnce()
    {
      Form3 form = ReadTrains();
      form.textBox2.Text = "Москва";
      form.textBox1.Text = "Орёл";
      form.button3.PerformClick();
      // Train 2 would also reach Тула. The expected answer names train 1, the earlier one in the
      // file.
      Assert.Equal("Поезд 1 до Тула, затем поезд 3", form.label3.Text);
      form.textBox2.Text = "Орёл";
      form.textBox1.Text = "Москва";
      form.button3.PerformClick();
      // No train leaves Орёл, so no change of trains is possible.
      Assert.Equal("Нет пути из Орёл в Москва с пересадкой", form.label3.Text);
    }
    
    [Fact]
    public void EmptyFieldsAreAskedForAndMatchNoBlankRecord()
    {
      Form1 editor = new Form1();
      // Adding with every box empty saves one record of nine empty lines.
      editor.addRowBtn_Click(null, EventArgs.Empty);
      editor.SaveInFileBtn_Click(null, EventArgs.Empty);
      Form3 form = new Form3();
      form.Show();
      form.readFileBtn_Click(null, EventArgs.Empty);
      // The number box is empty, so Form3 asks for a number instead of matching the blank record.
      form.button1.PerformClick();
      Assert.Equal("Введите номер поезда", form.label3.Text);
      form.textBox2.Text = "Москва";
      form.button2.PerformClick();
      Assert.Equal("Введите пункт А и пункт В", form.label3.Text);
      // Clearing the label means the next assertion passes only if button3 writes the prompt
      // itself.
      form.label3.Text = "";
      form.button3.PerformClick();
      Assert.Equal("Введите пункт А и пункт В", form.label3.Text);
    }
  }
}
