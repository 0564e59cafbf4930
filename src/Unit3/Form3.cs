/*
 * Loads the timetable that Form1 saves in raspisanie-file.txt into a read-only grid and answers
 * three queries about it in label3. Считать из файла must run first, since every query scans only
 * the rows already in the grid and finds nothing in an empty one. Поиск looks up a train by
 * number, Самый дешёвый билет picks the lowest-priced direct train between Пункт А and Пункт В,
 * and Альтернативный путь finds one route with a single change of trains. All matching compares
 * cell text exactly, so case and spaces must agree with the stored values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PABCSystem;

namespace Unit3
{
  public class Form3 : Form
  {
    public void av()
    {
    }
    
    public Form3()
    {
      av();
      InitializeComponent();
    }
    
    /// <summary>
    /// Uses the same nine-lines-per-row loading as Form1, filling this form's grid instead.
    /// </summary>
    internal void readFileBtn_Click(System.Object sender, System.EventArgs e)
    {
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
      raspisanietable.RowCount = 0;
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
        raspisanietable.Rows.Add(Nomerstring, StOtprstring, StPribstring, StPromstring,
        Klassstring, Tipstring, VrOtprstring, VrPribstring, Moneystring);
      }
      PABCSystem.PABCSystem.CloseFile(raspisaniefile);
    }
    
    /// <summary>
    /// This handler is wired to Load but does nothing, so opening the form leaves the grid empty
    /// until the file is read.
    /// </summary>
    internal void Form3_Load(System.Object sender, System.EventArgs e)
    {
    }
    
    /// <summary>
    /// Поиск: the train whose number is in textBox3, shown in label3 with its route, times and
    /// price.
    /// </summary>
    internal void button1_Click(System.Object sender, System.EventArgs e)
    {
      // An empty number gets a prompt, so it never matches a row whose number cell is empty.
      if (textBox3.Text == "")
      {
        label3.Text = "Введите номер поезда";
        return;
      }
      foreach (DataGridViewRow row in raspisanietable.Rows)
      {
        // Convert.ToString turns a null cell into an empty string, so the comparison never fails
        // on an empty cell. The first row with an equal number wins; with the built-in data, 3
        // gives Рязань - Самара, 0800 - 1700, цена 900.
        if (Convert.ToString(row.Cells[0].Value) == textBox3.Text)
        {
          label3.Text = row.Cells[1].Value + " - " + row.Cells[2].Value + ", " + row.Cells[6].Value
          + " - " + row.Cells[7].Value + ", цена " + row.Cells[8].Value;
          return;
        }
      }
      label3.Text = "Поезд " + textBox3.Text + " не найден";
    }
    
    /// <summary>
    /// Самый дешёвый билет: among the trains from Пункт А (textBox2) to Пункт В (textBox1), the one
    /// whose price is the lowest number.
    /// </summary>
    internal void button2_Click(System.Object sender, System.EventArgs e)
    {
      // Both points are required. Пункт А is textBox2 and Пункт В is textBox1.
      if (textBox2.Text == "" || textBox1.Text == "")
      {
        label3.Text = "Введите пункт А и пункт В";
        return;
      }
      DataGridViewRow cheapest = null;
      double cheapestMoney = 0;
      foreach (DataGridViewRow row in raspisanietable.Rows)
      {
        double money;
        // A row counts only if its departure and arrival match exactly and its price parses as a
        // number in the current culture; rows with unparsable prices are skipped. The strict
        // less-than keeps the earliest row on a tie. With the built-in data, Москва to Рязань
        // matches train 1 at 100 and train 2 at 80, giving Поезд 2, цена 80.
        if (Convert.ToString(row.Cells[1].Value) == textBox2.Text
        && Convert.ToString(row.Cells[2].Value) == textBox1.Text
        && double.TryParse(Convert.ToString(row.Cells[8].Value), out money)
        && (cheapest == null || money < cheapestMoney))
        {
          cheapest = row;
          cheapestMoney = money;
        }
      }
      if (cheapest == null)
        label3.Text = "Нет поезда из " + textBox2.Text + " в " + textBox1.Text;
      else
        label3.Text = "Поезд " + cheapest.Cells[0].Value + ", цена " + cheapest.Cells[8].Value;
    }
    
    /// <summary>
    /// Альтернативный путь: a train from Пункт А to some station X, then a train from X to Пункт В.
    /// Times are not compared.
    /// </summary>
    internal void button3_Click(System.Object sender, System.EventArgs e)
    {
      if (textBox2.Text == "" || textBox1.Text == "")
      {
        label3.Text = "Введите пункт А и пункт В";
        return;
      }
      // Each train from Пункт А is tried in grid order. For each one, every row is scanned for a
      // train that leaves its arrival station for Пункт В, and the first pair found is reported.
      // The intermediate-station column is not consulted. With the built-in data, Москва to Орёл
      // passes over trains 1 and 2 to Рязань and gives Поезд 4 до Тула, затем поезд 5.
      foreach (DataGridViewRow first in raspisanietable.Rows)
      {
        if (Convert.ToString(first.Cells[1].Value) != textBox2.Text) continue;
        foreach (DataGridViewRow second in raspisanietable.Rows)
        {
          if (Convert.ToString(second.Cells[1].Value) == Convert.ToString(first.Cells[2].Value)
          && Convert.ToString(second.Cells[2].Value) == textBox1.Text)
          {
            label3.Text = "Поезд " + first.Cells[0].Value + " до " + first.Cells[2].Value
            + ", затем поезд " + second.Cells[0].Value;
            return;
          }
        }
      }
      label3.Text = "Нет пути из " + textBox2.Text + " в " + textBox1.Text + " с пересадкой";
    }
    
    internal System.Windows.Forms.DataGridView raspisanietable;
    internal System.Windows.Forms.DataGridViewTextBoxColumn Nomer;
    internal System.Windows.Forms.DataGridViewTextBoxColumn StOtpr;
    internal System.Windows.Forms.DataGridViewTextBoxColumn StPrib;
    internal System.Windows.Forms.DataGridViewTextBoxColumn StProm;
    internal System.Windows.Forms.DataGridViewTextBoxColumn Klass;
    internal System.Windows.Forms.DataGridViewTextBoxColumn Tip;
    internal System.Windows.Forms.DataGridViewTextBoxColumn VrOtpr;
    internal System.Windows.Forms.DataGridViewTextBoxColumn VrPrib;
    internal System.Windows.Forms.DataGridViewTextBoxColumn Money;
    internal System.Windows.Forms.Button button1;
    internal System.Windows.Forms.Button button2;
    internal System.Windows.Forms.Button button3;
    /// <summary>
    /// textBox2 holds Пункт А and textBox1 holds Пункт В, as the labels placed under them show.
    /// </summary>
    internal System.Windows.Forms.TextBox textBox2;
    internal System.Windows.Forms.TextBox textBox1;
    internal System.Windows.Forms.Label label1;
    internal System.Windows.Forms.Label label2;
    internal System.Windows.Forms.Label label3;
    /// <summary>
    /// textBox3 holds the train number used by Поиск.
    /// </summary>
    internal System.Windows.Forms.TextBox textBox3;
    internal System.Windows.Forms.Label label4;
    internal System.Windows.Forms.Button readFileBtn;
    
    /// <summary>
    /// Places the three query buttons from left to right as Поиск, Альтернативный путь, Самый
    /// дешёвый билет, which differs from their field numbering. It also wires each Click and the
    /// Load event to the handlers above.
    /// </summary>
    internal void InitializeComponent()
    {
      this.button1 = new System.Windows.Forms.Button();
      this.button2 = new System.Windows.Forms.Button();
      this.button3 = new System.Windows.Forms.Button();
      this.textBox2 = new System.Windows.Forms.TextBox();
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.textBox3 = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.raspisanietable = new System.Windows.Forms.DataGridView();
      this.Nomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.StOtpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.StPrib = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.StProm = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Klass = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Tip = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.VrOtpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.VrPrib = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Money = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.readFileBtn = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.raspisanietable)).BeginInit();
      this.SuspendLayout();
      // 
      // raspisanietable
      // 
      this.raspisanietable.AllowUserToAddRows = false;
      this.raspisanietable.AllowUserToDeleteRows = false;
      this.raspisanietable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.raspisanietable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.Nomer, this.StOtpr, this.StPrib, this.StProm, this.Klass, this.Tip, this.VrOtpr, this.VrPrib, this.Money});
      this.raspisanietable.Location = new System.Drawing.Point(12, 12);
      this.raspisanietable.Name = "raspisanietable";
      this.raspisanietable.ReadOnly = true;
      this.raspisanietable.Size = new System.Drawing.Size(797, 381);
      this.raspisanietable.TabIndex = 1;
      // 
      // Nomer
      // 
      this.Nomer.HeaderText = "Номер";
      this.Nomer.Name = "Nomer";
      this.Nomer.ReadOnly = true;
      this.Nomer.Width = 80;
      // 
      // StOtpr
      // 
      this.StOtpr.HeaderText = "Станция отправления";
      this.StOtpr.Name = "StOtpr";
      this.StOtpr.ReadOnly = true;
      this.StOtpr.Width = 80;
      // 
      // StPrib
      // 
      this.StPrib.HeaderText = "Станция прибытия";
      this.StPrib.Name = "StPrib";
      this.StPrib.ReadOnly = true;
      this.StPrib.Width = 80;
      // 
      // StProm
      // 
      this.StProm.HeaderText = "Промежуточные станции";
      this.StProm.Name = "StProm";
      this.StProm.ReadOnly = true;
      this.StProm.Width = 80;
      // 
      // Klass
      // 
      this.Klass.HeaderText = "Класс";
      this.Klass.Name = "Klass";
      this.Klass.ReadOnly = true;
      this.Klass.Width = 80;
      // 
      // Tip
      // 
      this.Tip.HeaderText = "Тип";
      this.Tip.Name = "Tip";
      this.Tip.ReadOnly = true;
      this.Tip.Width = 80;
      // 
      // VrOtpr
      // 
      this.VrOtpr.HeaderText = "Время отправления";
      this.VrOtpr.Name = "VrOtpr";
      this.VrOtpr.ReadOnly = true;
      this.VrOtpr.Width = 80;
      // 
      // VrPrib
      // 
      this.VrPrib.HeaderText = "Время прибытия";
      this.VrPrib.Name = "VrPrib";
      this.VrPrib.ReadOnly = true;
      this.VrPrib.Width = 80;
      // 
      // Money
      // 
      this.Money.HeaderText = "Цена";
      this.Money.Name = "Money";
      this.Money.ReadOnly = true;
      this.Money.Width = 80;
      // 
      // readFileBtn
      // 
      this.readFileBtn.Location = new System.Drawing.Point(12, 399);
      this.readFileBtn.Name = "readFileBtn";
      this.readFileBtn.Size = new System.Drawing.Size(89, 63);
      this.readFileBtn.TabIndex = 5;
      this.readFileBtn.Text = "Считать из файла";
      this.readFileBtn.UseVisualStyleBackColor = true;
      this.readFileBtn.Click += new System.EventHandler(this.readFileBtn_Click);
      // 
      // button1
      // 
      this.button1.Location = new System.Drawing.Point(107, 399);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(89, 63);
      this.button1.TabIndex = 6;
      this.button1.Text = "Поиск";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // button2
      // 
      this.button2.Location = new System.Drawing.Point(297, 399);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(89, 63);
      this.button2.TabIndex = 7;
      this.button2.Text = "Самый дешёвый билет";
      this.button2.UseVisualStyleBackColor = true;
      this.button2.Click += new System.EventHandler(this.button2_Click);
      // 
      // button3
      // 
      this.button3.Location = new System.Drawing.Point(202, 399);
      this.button3.Name = "button3";
      this.button3.Size = new System.Drawing.Size(89, 63);
      this.button3.TabIndex = 8;
      this.button3.Text = "Альтернативный путь";
      this.button3.UseVisualStyleBackColor = true;
      this.button3.Click += new System.EventHandler(this.button3_Click);
      // 
      // textBox2
      // 
      this.textBox2.Location = new System.Drawing.Point(392, 399);
      this.textBox2.Multiline = false;
      this.textBox2.Name = "textBox2";
      this.textBox2.Size = new System.Drawing.Size(89, 33);
      this.textBox2.TabIndex = 10;
      // 
      // textBox1
      // 
      this.textBox1.Location = new System.Drawing.Point(487, 399);
      this.textBox1.Multiline = false;
      this.textBox1.Name = "textBox1";
      this.textBox1.Size = new System.Drawing.Size(89, 33);
      this.textBox1.TabIndex = 11;
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(392, 439);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(89, 23);
      this.label1.TabIndex = 12;
      this.label1.Text = "Пункт А";
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(487, 439);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(89, 23);
      this.label2.TabIndex = 13;
      this.label2.Text = "Пункт В";
      // 
      // label3
      // 
      this.label3.BackColor = System.Drawing.SystemColors.ControlDark;
      this.label3.Location = new System.Drawing.Point(677, 399);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(132, 63);
      this.label3.TabIndex = 14;
      // 
      // textBox3
      // 
      this.textBox3.Location = new System.Drawing.Point(582, 399);
      this.textBox3.Multiline = false;
      this.textBox3.Name = "textBox3";
      this.textBox3.Size = new System.Drawing.Size(89, 33);
      this.textBox3.TabIndex = 15;
      // 
      // label4
      // 
      this.label4.Location = new System.Drawing.Point(582, 439);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(89, 23);
      this.label4.TabIndex = 16;
      this.label4.Text = "Номер поезда";
      // 
      // Form3
      // 
      this.ClientSize = new System.Drawing.Size(821, 467);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.textBox3);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.textBox1);
      this.Controls.Add(this.textBox2);
      this.Controls.Add(this.button3);
      this.Controls.Add(this.button2);
      this.Controls.Add(this.button1);
      this.Controls.Add(this.readFileBtn);
      this.Controls.Add(this.raspisanietable);
      this.Name = "Form3";
      this.Text = "Form3";
      this.Load += new System.EventHandler(this.Form3_Load);
      ((System.ComponentModel.ISupportInitialize)(this.raspisanietable)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
