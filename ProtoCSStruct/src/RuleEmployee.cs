/// <summary>
/// Plain settable data: an int ID, an int Value and an int array.
/// </summary>
public class RuleEmployee
{
    public int ID { get; set; } // int
    public int Value { get; set; } // int
    public int[] param { get; set; }
}
