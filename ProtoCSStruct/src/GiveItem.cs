/*
 * Plain holder for one item entry: an integer type, id and count.
 */
using Welritra;
public class GiveItem
{
    public int type { get; set; }
    public int id { get; set; }
    public int count { get; set; }

}
