/// <summary>
/// Plain award entry holding a type, an ID and a count, each publicly settable.
/// </summary>
public class Stage3Award
{
    public int Type { get; set; }
    public int ID { get; set; }
    public int Count { get; set; }
}
