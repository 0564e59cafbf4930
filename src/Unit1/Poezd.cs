namespace Unit1
{
  /// <summary>
  /// One train of the timetable: its nine fields in the table's column order.
  /// </summary>
  public struct Poezd
  {
    public string Nomer;
    public string StOtpr;
    public string StPrib;
    public string StProm;
    public string Klass;
    public string tip;
    public string VrOtpr;
    public string VrPrib;
    public string Money;
  }
}
