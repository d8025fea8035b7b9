/*
 * Holds three integers, type, id and value, all publicly settable.
 */
using Welritra;

public class TLDailyGift
{
    public int type { get; set; }
    public int id { get; set; }
    public int value { get; set; }
};
