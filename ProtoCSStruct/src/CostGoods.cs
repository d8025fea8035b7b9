/// <summary>
/// One cost entry of a config row: goods type, goods id and amount.
/// </summary>
public class CostGoods
{
    public int Type { get; set; }
    public int Id { get; set; }
    public int Num { get; set; }
}
