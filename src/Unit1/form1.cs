/*
 * Keeps a train timetable in a nine-column grid and moves it between the grid and the text file
 * raspisanie-file.txt. The grid is read-only to the user, so rows change only through the buttons:
 * Заполнить loads nine built-in trains, Добавить appends one row from the nine entry boxes,
 * Удалить removes the selected rows, and the two file buttons save and load. Saving writes each
 * row as nine lines in column order, and loading reads nine lines back per row. The column order
 * set in InitializeComponent, the cell indices 0 to 8 and the file layout must therefore change
 * together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PABCSystem;

namespace Unit1
{
  public class Form1 : Form
  {
    public void aw()
    {
    }
    
    public Form1()
    {
      // aw has an empty body and runs before InitializeComponent, so no control exists yet when it
      // is called.
      aw();
      InitializeComponent();
    }
    
    internal void createDataBtn_Click(System.Object sender, System.EventArgs e)
    {
      // All values are strings. Times are four digits, such as 2100 for the first train's
      // departure, and prices are whole numbers, which Form3's cheapest-ticket query parses back
      // into numbers.
      Poezd[] poezda = new Poezd[9];
      poezda[0].Nomer = "1";
      poezda[0].StOtpr = "Москва";
      poezda[0].StPrib = "Рязань";
      poezda[0].StProm = "Дивово";
      poezda[0].Klass = "1";
      poezda[0].tip = "Пас";
      poezda[0].VrOtpr = "2100";
      poezda[0].VrPrib = "2200";
      poezda[0].Money = "100";
      poezda[1].Nomer = "2";
      poezda[1].StOtpr = "Москва";
      poezda[1].StPrib = "Рязань";
      poezda[1].StProm = "Луховицы";
      poezda[1].Klass = "2";
      poezda[1].tip = "Пас";
      poezda[1].VrOtpr = "0630";
      poezda[1].VrPrib = "0950";
      poezda[1].Money = "80";
      poezda[2].Nomer = "3";
      poezda[2].StOtpr = "Рязань";
      poezda[2].StPrib = "Самара";
      poezda[2].StProm = "Сасово";
      poezda[2].Klass = "1";
      poezda[2].tip = "Скор";
      poezda[2].VrOtpr = "0800";
      poezda[2].VrPrib = "1700";
      poezda[2].Money = "900";
      poezda[3].Nomer = "4";
      poezda[3].StOtpr = "Москва";
      poezda[3].StPrib = "Тула";
      poezda[3].StProm = "Серпухов";
      poezda[3].Klass = "2";
      poezda[3].tip = "Пас";
      poezda[3].VrOtpr = "0800";
      poezda[3].VrPrib = "1100";
      poezda[3].Money = "150";
      poezda[4].Nomer = "5";
      poezda[4].StOtpr = "Тула";
      poezda[4].StPrib = "Орёл";
      poezda[4].StProm = "Мценск";
      poezda[4].Klass = "2";
      poezda[4].tip = "Пас";
      poezda[4].VrOtpr = "1200";
      poezda[4].VrPrib = "1430";
      poezda[4].Money = "120";
      poezda[5].Nomer = "6";
      poezda[5].StOtpr = "Москва";
      poezda[5].StPrib = "Орёл";
      poezda[5].StProm = "Тула";
      poezda[5].Klass = "1";
      poezda[5].tip = "Скор";
      poezda[5].VrOtpr = "1500";
      poezda[5].VrPrib = "1900";
      poezda[5].Money = "400";
      poezda[6].Nomer = "7";
      poezda[6].StOtpr = "Москва";
      poezda[6].StPrib = "Владимир";
      poezda[6].StProm = "Петушки";
      poezda[6].Klass = "2";
      poezda[6].tip = "Скор";
      poezda[6].VrOtpr = "0900";
      poezda[6].VrPrib = "1045";
      poezda[6].Money = "300";
      poezda[7].Nomer = "8";
      poezda[7].StOtpr = "Владимир";
      poezda[7].StPrib = "Нижний Новгород";
      poezda[7].StProm = "Ковров";
      poezda[7].Klass = "2";
      poezda[7].tip = "Скор";
      poezda[7].VrOtpr = "1100";
      poezda[7].VrPrib = "1330";
      poezda[7].Money = "280";
      poezda[8].Nomer = "9";
      poezda[8].StOtpr = "Москва";
      poezda[8].StPrib = "Калуга";
      poezda[8].StProm = "Обнинск";
      poezda[8].Klass = "2";
      poezda[8].tip = "Пас";
      poezda[8].VrOtpr = "1000";
      poezda[8].VrPrib = "1300";
      poezda[8].Money = "130";
      // Setting RowCount to 9 adds or drops rows until there are exactly nine. Any rows past the
      // ninth are lost, and the loop below overwrites the first nine cell by cell.
      rasppoezdovtable.RowCount = poezda.Length;
      for (int i = 0; i <= poezda.Length - 1; i++)
      {
        // Cell indices follow the column order set in InitializeComponent: 0 number, 1 departure
        // station, 2 arrival station, 3 intermediate station, 4 class, 5 type, 6 departure time, 7
        // arrival time, 8 price.
        rasppoezdovtable.Rows[i].Cells[0].Value = poezda[i].Nomer;
        rasppoezdovtable.Rows[i].Cells[1].Value = poezda[i].StOtpr;
        rasppoezdovtable.Rows[i].Cells[2].Value = poezda[i].StPrib;
        rasppoezdovtable.Rows[i].Cells[3].Value = poezda[i].StProm;
        rasppoezdovtable.Rows[i].Cells[4].Value = poezda[i].Klass;
        rasppoezdovtable.Rows[i].Cells[5].Value = poezda[i].tip;
        rasppoezdovtable.Rows[i].Cells[6].Value = poezda[i].VrOtpr;
        rasppoezdovtable.Rows[i].Cells[7].Value = poezda[i].VrPrib;
        rasppoezdovtable.Rows[i].Cells[8].Value = poezda[i].Money;
      }
    }
    
    internal void addRowBtn_Click(System.Object sender, System.EventArgs e)
    {
      // Rows.Add takes the nine values in column order and returns the new row's index, which the
      // loop below needs to reach that row's cells. An empty box gives an empty string rather than
      // null, so the string cast below holds for every cell.
      int i = rasppoezdovtable.Rows.Add(NomerBox.Text, StOtprBox.Text, StPribBox.Text, StPromBox.Text,
      KlassBox.Text, TipBox.Text, VrOtprBox.Text, VrPribBox.Text, MoneyBox.Text);
      // A single-line box still takes a pasted line break; dropping it keeps each value on one line
      // of the file.
      foreach (DataGridViewCell cell in rasppoezdovtable.Rows[i].Cells)
        cell.Value = ((string)cell.Value).Replace("\r", "").Replace("\n", "");
    }
    
    internal void deleteBtn_Click(System.Object sender, System.EventArgs e)
    {
      // Each selected row is removed by its current index; with nothing selected the grid is left
      // as it is.
      foreach (DataGridViewRow row in rasppoezdovtable.SelectedRows)
      {
        rasppoezdovtable.Rows.RemoveAt(row.Index);
      }
    }
    
    internal void readFromFileBtn_Click(System.Object sender, System.EventArgs e)
    {
      // The PABCSystem text-file value goes through TextFileInit first. Assign then binds it to
      // the file name, and Reset opens it for reading.
      PABCSystem.Text raspisaniefile = default(PABCSystem.Text);
      PABCSystem.PABCSystem.TextFileInit(ref raspisaniefile);
      string Nomerstring = "";
      string StOtprstring = "";
      string StPribstring = "";
      string StPromstring = "";
      string Klassstring = "";
      string Tipstring = "";
      string VrOtprstring = "";
      string VrPribstring = "";
      string Moneystring = "";
      // Before anything is saved there is no file to load, and the rows stay as they are.
      if (!System.IO.File.Exists("raspisanie-file.txt"))
        return;
      PABCSystem.PABCSystem.Assign(raspisaniefile, "raspisanie-file.txt");
      PABCSystem.PABCSystem.Reset(raspisaniefile);
      // The grid is emptied only after the file is known to exist, so a missing file leaves the
      // old rows, while a successful load replaces all of them.
      rasppoezdovtable.RowCount = 0;
      // Each pass reads one row as nine lines, in the order SaveInFileBtn_Click writes them. A
      // saved file of 3 rows has 27 lines and gives 3 passes.
      while (!PABCSystem.PABCSystem.Eof(raspisaniefile))
      {
        PABCSystem.PABCSystem.Readln(raspisaniefile, ref Nomerstring);
        PABCSystem.PABCSystem.Readln(raspisaniefile, ref StOtprstring);
        PABCSystem.PABCSystem.Readln(raspisaniefile, ref StPribstring);
        PABCSystem.PABCSystem.Readln(raspisaniefile, ref StPromstring);
        PABCSystem.PABCSystem.Readln(raspisaniefile, ref Klassstring);
        PABCSystem.PABCSystem.Readln(raspisaniefile, ref Tipstring);
        PABCSystem.PABCSystem.Readln(raspisaniefile, ref VrOtprstring);
        PABCSystem.PABCSystem.Readln(raspisaniefile, ref VrPribstring);
        PABCSystem.PABCSystem.Readln(raspisaniefile, ref Moneystring);
        rasppoezdovtable.Rows.Add(Nomerstring, StOtprstring, StPribstring, StPromstring,
        Klassstring, Tipstring, VrOtprstring, VrPribstring, Moneystring);
      }
      PABCSystem.PABCSystem.CloseFile(raspisaniefile);
    }
    
    /// <summary>
    /// Rewrite empties any earlier content, so rows deleted from the grid also disappear from the
    /// file. The name is relative, so the file lands in the current working directory, which is
    /// where both this form's loader and Form3 look for it.
    /// </summary>
    internal void SaveInFileBtn_Click(System.Object sender, System.EventArgs e)
    {
      PABCSystem.Text raspisaniefile = default(PABCSystem.Text);
      PABCSystem.PABCSystem.TextFileInit(ref raspisaniefile);
      PABCSystem.PABCSystem.Assign(raspisaniefile, "raspisanie-file.txt");
      PABCSystem.PABCSystem.Rewrite(raspisaniefile);
      for (int i = 0; i <= rasppoezdovtable.RowCount - 1; i++)
      {
        // Convert.ToString turns an empty cell's null into an empty string, so every row still
        // takes nine lines. Добавить drops line breaks from the entry boxes, so no value holds one
        // that would shift every later field by one when the file is read back.
        PABCSystem.PABCSystem.Writeln(raspisaniefile, Convert.ToString(rasppoezdovtable.Rows[i].Cells[0].Value));
        PABCSystem.PABCSystem.Writeln(raspisaniefile, Convert.ToString(rasppoezdovtable.Rows[i].Cells[1].Value));
        PABCSystem.PABCSystem.Writeln(raspisaniefile, Convert.ToString(rasppoezdovtable.Rows[i].Cells[2].Value));
        PABCSystem.PABCSystem.Writeln(raspisaniefile, Convert.ToString(rasppoezdovtable.Rows[i].Cells[3].Value));
        PABCSystem.PABCSystem.Writeln(raspisaniefile, Convert.ToString(rasppoezdovtable.Rows[i].Cells[4].Value));
        PABCSystem.PABCSystem.Writeln(raspisaniefile, Convert.ToString(rasppoezdovtable.Rows[i].Cells[5].Value));
        PABCSystem.PABCSystem.Writeln(raspisaniefile, Convert.ToString(rasppoezdovtable.Rows[i].Cells[6].Value));
        PABCSystem.PABCSystem.Writeln(raspisaniefile, Convert.ToString(rasppoezdovtable.Rows[i].Cells[7].Value));
        PABCSystem.PABCSystem.Writeln(raspisaniefile, Convert.ToString(rasppoezdovtable.Rows[i].Cells[8].Value));
      }
      PABCSystem.PABCSystem.CloseFile(raspisaniefile);
    }
    
    /// <summary>
    /// The timetable grid; its columns are the nine fields below, added to it in this order.
    /// </summary>
    internal System.Windows.Forms.DataGridView rasppoezdovtable;
    internal System.Windows.Forms.DataGridViewTextBoxColumn Nomer;
    internal System.Windows.Forms.DataGridViewTextBoxColumn StOtpr;
    internal System.Windows.Forms.DataGridViewTextBoxColumn StPrib;
    internal System.Windows.Forms.DataGridViewTextBoxColumn StProm;
    internal System.Windows.Forms.DataGridViewTextBoxColumn Klass;
    internal System.Windows.Forms.DataGridViewTextBoxColumn Tip;
    internal System.Windows.Forms.DataGridViewTextBoxColumn VrOtpr;
    internal System.Windows.Forms.DataGridViewTextBoxColumn VrPrib;
    internal System.Windows.Forms.DataGridViewTextBoxColumn Money;
    internal System.Windows.Forms.Button createDataBtn;
    internal System.Windows.Forms.Button addRowBtn;
    internal System.Windows.Forms.Button deleteBtn;
    internal System.Windows.Forms.Button readFromFileBtn;
    internal System.Windows.Forms.Button SaveInFileBtn;
    /// <summary>
    /// Entry boxes for Добавить, one per column, passed to Rows.Add in the same order as the
    /// columns.
    /// </summary>
    internal System.Windows.Forms.TextBox NomerBox;
    internal System.Windows.Forms.TextBox StOtprBox;
    internal System.Windows.Forms.TextBox StPribBox;
    internal System.Windows.Forms.TextBox StPromBox;
    internal System.Windows.Forms.TextBox KlassBox;
    internal System.Windows.Forms.TextBox TipBox;
    internal System.Windows.Forms.TextBox VrOtprBox;
    internal System.Windows.Forms.TextBox VrPribBox;
    internal System.Windows.Forms.TextBox MoneyBox;
    
    /// <summary>
    /// Builds the controls and wires each button's Click to its handler. The grid is read-only,
    /// with user row adding and deleting turned off, so its content comes only from the handlers
    /// above.
    /// </summary>
    internal void InitializeComponent()
    {
      this.createDataBtn = new System.Windows.Forms.Button();
      this.addRowBtn = new System.Windows.Forms.Button();
      this.deleteBtn = new System.Windows.Forms.Button();
      this.readFromFileBtn = new System.Windows.Forms.Button();
      this.SaveInFileBtn = new System.Windows.Forms.Button();
      this.NomerBox = new System.Windows.Forms.TextBox();
      this.StOtprBox = new System.Windows.Forms.TextBox();
      this.StPribBox = new System.Windows.Forms.TextBox();
      this.StPromBox = new System.Windows.Forms.TextBox();
      this.KlassBox = new System.Windows.Forms.TextBox();
      this.TipBox = new System.Windows.Forms.TextBox();
      this.VrOtprBox = new System.Windows.Forms.TextBox();
      this.VrPribBox = new System.Windows.Forms.TextBox();
      this.MoneyBox = new System.Windows.Forms.TextBox();
      this.rasppoezdovtable = new System.Windows.Forms.DataGridView();
      this.Nomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.StOtpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.StPrib = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.StProm = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Klass = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Tip = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.VrOtpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.VrPrib = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Money = new System.Windows.Forms.DataGridViewTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.rasppoezdovtable)).BeginInit();
      this.SuspendLayout();
      // 
      // rasppoezdovtable
      // 
      this.rasppoezdovtable.AllowUserToAddRows = false;
      this.rasppoezdovtable.AllowUserToDeleteRows = false;
      this.rasppoezdovtable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.rasppoezdovtable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.Nomer, this.StOtpr, this.StPrib, this.StProm, this.Klass, this.Tip, this.VrOtpr, this.VrPrib, this.Money});
      this.rasppoezdovtable.Location = new System.Drawing.Point(12, 7);
      this.rasppoezdovtable.Name = "rasppoezdovtable";
      this.rasppoezdovtable.ReadOnly = true;
      this.rasppoezdovtable.Size = new System.Drawing.Size(678, 381);
      this.rasppoezdovtable.TabIndex = 0;
      // 
      // Nomer
      // 
      this.Nomer.HeaderText = "Номер";
      this.Nomer.Name = "Nomer";
      this.Nomer.ReadOnly = true;
      this.Nomer.Width = 70;
      // 
      // StOtpr
      // 
      this.StOtpr.HeaderText = "Станция отправления";
      this.StOtpr.Name = "StOtpr";
      this.StOtpr.ReadOnly = true;
      this.StOtpr.Width = 70;
      // 
      // StPrib
      // 
      this.StPrib.HeaderText = "Станция прибытия";
      this.StPrib.Name = "StPrib";
      this.StPrib.ReadOnly = true;
      this.StPrib.Width = 70;
      // 
      // StProm
      // 
      this.StProm.HeaderText = "Промежуточные станции";
      this.StProm.Name = "StProm";
      this.StProm.ReadOnly = true;
      this.StProm.Width = 70;
      // 
      // Klass
      // 
      this.Klass.HeaderText = "Класс";
      this.Klass.Name = "Klass";
      this.Klass.ReadOnly = true;
      this.Klass.Width = 70;
      // 
      // Tip
      // 
      this.Tip.HeaderText = "Тип";
      this.Tip.Name = "Tip";
      this.Tip.ReadOnly = true;
      this.Tip.Width = 70;
      // 
      // VrOtpr
      // 
      this.VrOtpr.HeaderText = "Время отправления";
      this.VrOtpr.Name = "VrOtpr";
      this.VrOtpr.ReadOnly = true;
      this.VrOtpr.Width = 70;
      // 
      // VrPrib
      // 
      this.VrPrib.HeaderText = "Время прибытия";
      this.VrPrib.Name = "VrPrib";
      this.VrPrib.ReadOnly = true;
      this.VrPrib.Width = 70;
      // 
      // Money
      // 
      this.Money.HeaderText = "Цена";
      this.Money.Name = "Money";
      this.Money.ReadOnly = true;
      this.Money.Width = 70;
      // 
      // createDataBtn
      // 
      this.createDataBtn.Location = new System.Drawing.Point(12, 394);
      this.createDataBtn.Name = "createDataBtn";
      this.createDataBtn.Size = new System.Drawing.Size(89, 63);
      this.createDataBtn.TabIndex = 1;
      this.createDataBtn.Text = "Заполнить";
      this.createDataBtn.UseVisualStyleBackColor = true;
      this.createDataBtn.Click += new System.EventHandler(this.createDataBtn_Click);
      // 
      // addRowBtn
      // 
      this.addRowBtn.Location = new System.Drawing.Point(107, 394);
      this.addRowBtn.Name = "addRowBtn";
      this.addRowBtn.Size = new System.Drawing.Size(89, 63);
      this.addRowBtn.TabIndex = 2;
      this.addRowBtn.Text = "Добавить";
      this.addRowBtn.UseVisualStyleBackColor = true;
      this.addRowBtn.Click += new System.EventHandler(this.addRowBtn_Click);
      // 
      // deleteBtn
      // 
      this.deleteBtn.Location = new System.Drawing.Point(202, 394);
      this.deleteBtn.Name = "deleteBtn";
      this.deleteBtn.Size = new System.Drawing.Size(89, 63);
      this.deleteBtn.TabIndex = 3;
      this.deleteBtn.Text = "Удалить";
      this.deleteBtn.UseVisualStyleBackColor = true;
      this.deleteBtn.Click += new System.EventHandler(this.deleteBtn_Click);
      // 
      // readFromFileBtn
      // 
      this.readFromFileBtn.Location = new System.Drawing.Point(297, 394);
      this.readFromFileBtn.Name = "readFromFileBtn";
      this.readFromFileBtn.Size = new System.Drawing.Size(89, 63);
      this.readFromFileBtn.TabIndex = 4;
      this.readFromFileBtn.Text = "Считать из файла";
      this.readFromFileBtn.UseVisualStyleBackColor = true;
      this.readFromFileBtn.Click += new System.EventHandler(this.readFromFileBtn_Click);
      // 
      // SaveInFileBtn
      // 
      this.SaveInFileBtn.Location = new System.Drawing.Point(392, 394);
      this.SaveInFileBtn.Name = "SaveInFileBtn";
      this.SaveInFileBtn.Size = new System.Drawing.Size(89, 63);
      this.SaveInFileBtn.TabIndex = 5;
      this.SaveInFileBtn.Text = "Сохранить в файл";
      this.SaveInFileBtn.UseVisualStyleBackColor = true;
      this.SaveInFileBtn.Click += new System.EventHandler(this.SaveInFileBtn_Click);
      // 
      // NomerBox
      // 
      this.NomerBox.Location = new System.Drawing.Point(696, 7);
      this.NomerBox.Multiline = false;
      this.NomerBox.Name = "NomerBox";
      this.NomerBox.Size = new System.Drawing.Size(89, 37);
      this.NomerBox.TabIndex = 6;
      // 
      // StOtprBox
      // 
      this.StOtprBox.Location = new System.Drawing.Point(696, 50);
      this.StOtprBox.Multiline = false;
      this.StOtprBox.Name = "StOtprBox";
      this.StOtprBox.Size = new System.Drawing.Size(89, 37);
      this.StOtprBox.TabIndex = 7;
      // 
      // StPribBox
      // 
      this.StPribBox.Location = new System.Drawing.Point(696, 93);
      this.StPribBox.Multiline = false;
      this.StPribBox.Name = "StPribBox";
      this.StPribBox.Size = new System.Drawing.Size(89, 37);
      this.StPribBox.TabIndex = 8;
      // 
      // StPromBox
      // 
      this.StPromBox.Location = new System.Drawing.Point(696, 136);
      this.StPromBox.Multiline = false;
      this.StPromBox.Name = "StPromBox";
      this.StPromBox.Size = new System.Drawing.Size(89, 37);
      this.StPromBox.TabIndex = 9;
      // 
      // KlassBox
      // 
      this.KlassBox.Location = new System.Drawing.Point(696, 179);
      this.KlassBox.Multiline = false;
      this.KlassBox.Name = "KlassBox";
      this.KlassBox.Size = new System.Drawing.Size(89, 37);
      this.KlassBox.TabIndex = 10;
      // 
      // TipBox
      // 
      this.TipBox.Location = new System.Drawing.Point(696, 222);
      this.TipBox.Multiline = false;
      this.TipBox.Name = "TipBox";
      this.TipBox.Size = new System.Drawing.Size(89, 37);
      this.TipBox.TabIndex = 11;
      // 
      // VrOtprBox
      // 
      this.VrOtprBox.Location = new System.Drawing.Point(696, 265);
      this.VrOtprBox.Multiline = false;
      this.VrOtprBox.Name = "VrOtprBox";
      this.VrOtprBox.Size = new System.Drawing.Size(89, 37);
      this.VrOtprBox.TabIndex = 12;
      // 
      // VrPribBox
      // 
      this.VrPribBox.Location = new System.Drawing.Point(696, 308);
      this.VrPribBox.Multiline = false;
      this.VrPribBox.Name = "VrPribBox";
      this.VrPribBox.Size = new System.Drawing.Size(89, 37);
      this.VrPribBox.TabIndex = 13;
      // 
      // MoneyBox
      // 
      this.MoneyBox.Location = new System.Drawing.Point(696, 351);
      this.MoneyBox.Multiline = false;
      this.MoneyBox.Name = "MoneyBox";
      this.MoneyBox.Size = new System.Drawing.Size(89, 37);
      this.MoneyBox.TabIndex = 14;
      // 
      // Form1
      // 
      this.ClientSize = new System.Drawing.Size(796, 465);
      this.Controls.Add(this.MoneyBox);
      this.Controls.Add(this.VrPribBox);
      this.Controls.Add(this.VrOtprBox);
      this.Controls.Add(this.TipBox);
      this.Controls.Add(this.KlassBox);
      this.Controls.Add(this.StPromBox);
      this.Controls.Add(this.StPribBox);
      this.Controls.Add(this.StOtprBox);
      this.Controls.Add(this.NomerBox);
      this.Controls.Add(this.SaveInFileBtn);
      this.Controls.Add(this.readFromFileBtn);
      this.Controls.Add(this.deleteBtn);
      this.Controls.Add(this.addRowBtn);
      this.Controls.Add(this.createDataBtn);
      this.Controls.Add(this.rasppoezdovtable);
      this.Name = "Form1";
      this.Text = "Form1";
      ((System.ComponentModel.ISupportInitialize)(this.rasppoezdovtable)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
