/*
 * Holds one row of a chapter table: a mainland id plus two boss groups, each with its own mainland
 * id and two ten-slot int arrays. The constructor allocates the four arrays once, and both readers
 * write into those same arrays slot by slot instead of replacing them. ReadItem looks up each
 * value by column name in a TabTextFile, so the order of its calls does not matter. ReadItemBin
 * pulls values one after another from a TabBinFile, so its call order is the binary column order.
 * This class has no key method, and both readers ignore readKeyOnly.
 */
using Welritra;

public class DrawChapterHeros
{
    /// <summary>
    /// Setters are protected, so outside code only reads these values; they change only through the
    /// two readers or a subclass.
    /// </summary>
    public int mainlandId {get; protected set;}
    public int bossAMainlandId {get; protected set;}
    /// <summary>
    /// The constructor fixes this at ten entries, and the readers fill indexes 0 to 9 without
    /// resizing. Adding a slot means adding a key and a line in both readers.
    /// </summary>
    public int[] bossAHeros {get; protected set;}
    public int[] bossAHeroRate {get; protected set;}
    public int bossBMainlandId {get; protected set;}
    public int[] bossBHeros {get; protected set;}
    public int[] bossBHeroRate {get; protected set;}

    /// <summary>
    /// All four arrays must exist before any read, because the readers assign into elements and
    /// never create arrays. A fresh instance therefore holds zeros in every slot.
    /// </summary>
    public DrawChapterHeros()
    {
        bossAHeros = new int[10];
        bossAHeroRate = new int[10];
        bossBHeros = new int[10];
        bossBHeroRate = new int[10];
    }

    /// <summary>
    /// These are the column names used by ReadItem. Each array slot has its own column: the field
    /// name, then _10_, then the slot index, so bossAHeros[3] is read from bossAHeros_10_3.
    /// </summary>
    public static readonly string _KEY_mainlandId = "mainlandId";
    public static readonly string _KEY_bossAMainlandId = "bossAMainlandId";
    public static readonly string _KEY_bossAHeros_10_0 = "bossAHeros_10_0";
    public static readonly string _KEY_bossAHeros_10_1 = "bossAHeros_10_1";
    public static readonly string _KEY_bossAHeros_10_2 = "bossAHeros_10_2";
    public static readonly string _KEY_bossAHeros_10_3 = "bossAHeros_10_3";
    public static readonly string _KEY_bossAHeros_10_4 = "bossAHeros_10_4";
    public static readonly string _KEY_bossAHeros_10_5 = "bossAHeros_10_5";
    public static readonly string _KEY_bossAHeros_10_6 = "bossAHeros_10_6";
    public static readonly string _KEY_bossAHeros_10_7 = "bossAHeros_10_7";
    public static readonly string _KEY_bossAHeros_10_8 = "bossAHeros_10_8";
    public static readonly string _KEY_bossAHeros_10_9 = "bossAHeros_10_9";
    public static readonly string _KEY_bossAHeroRate_10_0 = "bossAHeroRate_10_0";
    public static readonly string _KEY_bossAHeroRate_10_1 = "bossAHeroRate_10_1";
    public static readonly string _KEY_bossAHeroRate_10_2 = "bossAHeroRate_10_2";
    public static readonly string _KEY_bossAHeroRate_10_3 = "bossAHeroRate_10_3";
    public static readonly string _KEY_bossAHeroRate_10_4 = "bossAHeroRate_10_4";
    public static readonly string _KEY_bossAHeroRate_10_5 = "bossAHeroRate_10_5";
    public static readonly string _KEY_bossAHeroRate_10_6 = "bossAHeroRate_10_6";
    public static readonly string _KEY_bossAHeroRate_10_7 = "bossAHeroRate_10_7";
    public static readonly string _KEY_bossAHeroRate_10_8 = "bossAHeroRate_10_8";
    public static readonly string _KEY_bossAHeroRate_10_9 = "bossAHeroRate_10_9";
    public static readonly string _KEY_bossBMainlandId = "bossBMainlandId";
    public static readonly string _KEY_bossBHeros_10_0 = "bossBHeros_10_0";
    public static readonly string _KEY_bossBHeros_10_1 = "bossBHeros_10_1";
    public static readonly string _KEY_bossBHeros_10_2 = "bossBHeros_10_2";
    public static readonly string _KEY_bossBHeros_10_3 = "bossBHeros_10_3";
    public static readonly string _KEY_bossBHeros_10_4 = "bossBHeros_10_4";
    public static readonly string _KEY_bossBHeros_10_5 = "bossBHeros_10_5";
    public static readonly string _KEY_bossBHeros_10_6 = "bossBHeros_10_6";
    public static readonly string _KEY_bossBHeros_10_7 = "bossBHeros_10_7";
    public static readonly string _KEY_bossBHeros_10_8 = "bossBHeros_10_8";
    public static readonly string _KEY_bossBHeros_10_9 = "bossBHeros_10_9";
    public static readonly string _KEY_bossBHeroRate_10_0 = "bossBHeroRate_10_0";
    public static readonly string _KEY_bossBHeroRate_10_1 = "bossBHeroRate_10_1";
    public static readonly string _KEY_bossBHeroRate_10_2 = "bossBHeroRate_10_2";
    public static readonly string _KEY_bossBHeroRate_10_3 = "bossBHeroRate_10_3";
    public static readonly string _KEY_bossBHeroRate_10_4 = "bossBHeroRate_10_4";
    public static readonly string _KEY_bossBHeroRate_10_5 = "bossBHeroRate_10_5";
    public static readonly string _KEY_bossBHeroRate_10_6 = "bossBHeroRate_10_6";
    public static readonly string _KEY_bossBHeroRate_10_7 = "bossBHeroRate_10_7";
    public static readonly string _KEY_bossBHeroRate_10_8 = "bossBHeroRate_10_8";
    public static readonly string _KEY_bossBHeroRate_10_9 = "bossBHeroRate_10_9";
    /// <summary>
    /// Reads all 43 values of the current text row by column name and always returns true.
    /// readKeyOnly is not consulted, so every column is read even when it is true.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        // Each Get<int> call names its column, so this mapping still holds if the file's columns
        // are reordered. What comes back for a missing or non-numeric column is decided by
        // TabTextFile.
        mainlandId = txf.Get<int>(_KEY_mainlandId);
        bossAMainlandId = txf.Get<int>(_KEY_bossAMainlandId);
        bossAHeros[0] = txf.Get<int>(_KEY_bossAHeros_10_0);
        bossAHeros[1] = txf.Get<int>(_KEY_bossAHeros_10_1);
        bossAHeros[2] = txf.Get<int>(_KEY_bossAHeros_10_2);
        bossAHeros[3] = txf.Get<int>(_KEY_bossAHeros_10_3);
        bossAHeros[4] = txf.Get<int>(_KEY_bossAHeros_10_4);
        bossAHeros[5] = txf.Get<int>(_KEY_bossAHeros_10_5);
        bossAHeros[6] = txf.Get<int>(_KEY_bossAHeros_10_6);
        bossAHeros[7] = txf.Get<int>(_KEY_bossAHeros_10_7);
        bossAHeros[8] = txf.Get<int>(_KEY_bossAHeros_10_8);
        bossAHeros[9] = txf.Get<int>(_KEY_bossAHeros_10_9);
        bossAHeroRate[0] = txf.Get<int>(_KEY_bossAHeroRate_10_0);
        bossAHeroRate[1] = txf.Get<int>(_KEY_bossAHeroRate_10_1);
        bossAHeroRate[2] = txf.Get<int>(_KEY_bossAHeroRate_10_2);
        bossAHeroRate[3] = txf.Get<int>(_KEY_bossAHeroRate_10_3);
        bossAHeroRate[4] = txf.Get<int>(_KEY_bossAHeroRate_10_4);
        bossAHeroRate[5] = txf.Get<int>(_KEY_bossAHeroRate_10_5);
        bossAHeroRate[6] = txf.Get<int>(_KEY_bossAHeroRate_10_6);
        bossAHeroRate[7] = txf.Get<int>(_KEY_bossAHeroRate_10_7);
        bossAHeroRate[8] = txf.Get<int>(_KEY_bossAHeroRate_10_8);
        bossAHeroRate[9] = txf.Get<int>(_KEY_bossAHeroRate_10_9);
        // Boss B's block mirrors boss A's: one mainland id, then ten heroes, then ten rates.
        bossBMainlandId = txf.Get<int>(_KEY_bossBMainlandId);
        bossBHeros[0] = txf.Get<int>(_KEY_bossBHeros_10_0);
        bossBHeros[1] = txf.Get<int>(_KEY_bossBHeros_10_1);
        bossBHeros[2] = txf.Get<int>(_KEY_bossBHeros_10_2);
        bossBHeros[3] = txf.Get<int>(_KEY_bossBHeros_10_3);
        bossBHeros[4] = txf.Get<int>(_KEY_bossBHeros_10_4);
        bossBHeros[5] = txf.Get<int>(_KEY_bossBHeros_10_5);
        bossBHeros[6] = txf.Get<int>(_KEY_bossBHeros_10_6);
        bossBHeros[7] = txf.Get<int>(_KEY_bossBHeros_10_7);
        bossBHeros[8] = txf.Get<int>(_KEY_bossBHeros_10_8);
        bossBHeros[9] = txf.Get<int>(_KEY_bossBHeros_10_9);
        bossBHeroRate[0] = txf.Get<int>(_KEY_bossBHeroRate_10_0);
        bossBHeroRate[1] = txf.Get<int>(_KEY_bossBHeroRate_10_1);
        bossBHeroRate[2] = txf.Get<int>(_KEY_bossBHeroRate_10_2);
        bossBHeroRate[3] = txf.Get<int>(_KEY_bossBHeroRate_10_3);
        bossBHeroRate[4] = txf.Get<int>(_KEY_bossBHeroRate_10_4);
        bossBHeroRate[5] = txf.Get<int>(_KEY_bossBHeroRate_10_5);
        bossBHeroRate[6] = txf.Get<int>(_KEY_bossBHeroRate_10_6);
        bossBHeroRate[7] = txf.Get<int>(_KEY_bossBHeroRate_10_7);
        bossBHeroRate[8] = txf.Get<int>(_KEY_bossBHeroRate_10_8);
        bossBHeroRate[9] = txf.Get<int>(_KEY_bossBHeroRate_10_9);

        // No value is checked, so this result does not separate a bad row from a good one.
        return true;
    }
    /// <summary>
    /// Reads the same 43 values from the binary row, again ignoring readKeyOnly and always
    /// returning true.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // GetintByIndex takes no column argument, so each call must take the next int in the row,
        // and moving or adding a line here shifts every later field. The sequence is mainlandId,
        // bossAMainlandId, ten bossAHeros, ten bossAHeroRate, bossBMainlandId, ten bossBHeros,
        // then ten bossBHeroRate.
        mainlandId = txf.GetintByIndex();
        bossAMainlandId = txf.GetintByIndex();
        bossAHeros[0] = txf.GetintByIndex();
        bossAHeros[1] = txf.GetintByIndex();
        bossAHeros[2] = txf.GetintByIndex();
        bossAHeros[3] = txf.GetintByIndex();
        bossAHeros[4] = txf.GetintByIndex();
        bossAHeros[5] = txf.GetintByIndex();
        bossAHeros[6] = txf.GetintByIndex();
        bossAHeros[7] = txf.GetintByIndex();
        bossAHeros[8] = txf.GetintByIndex();
        bossAHeros[9] = txf.GetintByIndex();
        bossAHeroRate[0] = txf.GetintByIndex();
        bossAHeroRate[1] = txf.GetintByIndex();
        bossAHeroRate[2] = txf.GetintByIndex();
        bossAHeroRate[3] = txf.GetintByIndex();
        bossAHeroRate[4] = txf.GetintByIndex();
        bossAHeroRate[5] = txf.GetintByIndex();
        bossAHeroRate[6] = txf.GetintByIndex();
        bossAHeroRate[7] = txf.GetintByIndex();
        bossAHeroRate[8] = txf.GetintByIndex();
        bossAHeroRate[9] = txf.GetintByIndex();
        // This is int 22 of the row, counting from 0: two ids and twenty boss A values come before
        // it.
        bossBMainlandId = txf.GetintByIndex();
        bossBHeros[0] = txf.GetintByIndex();
        bossBHeros[1] = txf.GetintByIndex();
        bossBHeros[2] = txf.GetintByIndex();
        bossBHeros[3] = txf.GetintByIndex();
        bossBHeros[4] = txf.GetintByIndex();
        bossBHeros[5] = txf.GetintByIndex();
        bossBHeros[6] = txf.GetintByIndex();
        bossBHeros[7] = txf.GetintByIndex();
        bossBHeros[8] = txf.GetintByIndex();
        bossBHeros[9] = txf.GetintByIndex();
        bossBHeroRate[0] = txf.GetintByIndex();
        bossBHeroRate[1] = txf.GetintByIndex();
        bossBHeroRate[2] = txf.GetintByIndex();
        bossBHeroRate[3] = txf.GetintByIndex();
        bossBHeroRate[4] = txf.GetintByIndex();
        bossBHeroRate[5] = txf.GetintByIndex();
        bossBHeroRate[6] = txf.GetintByIndex();
        bossBHeroRate[7] = txf.GetintByIndex();
        bossBHeroRate[8] = txf.GetintByIndex();
        // This is int 42, the last of the 43 values in the row.
        bossBHeroRate[9] = txf.GetintByIndex();

        return true;
    }
}
