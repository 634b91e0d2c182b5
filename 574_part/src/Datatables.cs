/// <summary>
/// Holds a draw number, total and filtered record counts, and an untyped data payload in get/set
/// properties that store values without checks.
/// </summary>
public class Datatables
{
    private int _draw;
    private int _recordsTotal;
    private int _recordsFiltered;
    private object _data;
    public int draw { get => _draw; set => _draw = value; }
    public int recordsTotal { get => _recordsTotal; set => _recordsTotal = value; }
    public int recordsFiltered { get => _recordsFiltered; set => _recordsFiltered = value; }
    public object data { get => _data; set => _data = value; }
}
