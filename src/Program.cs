using System;
using System.Windows.Forms;

/// <summary>
/// Opens the passengers' view (Form3) beside the editor (Form1); closing the editor ends the
/// program. Both share raspisanie-file.txt in the working directory.
/// </summary>
static class Program
{
  [STAThread]
  static void Main()
  {
    new Unit3.Form3().Show();
    Application.Run(new Unit1.Form1());
  }
}
