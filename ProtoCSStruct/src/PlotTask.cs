/// <summary>
/// Three ints for one plot task slot, filled by PlotTaskDesc's readers.
/// </summary>
public class PlotTask
{
    public int mainline { get; set; }
    public int unlockSystem { get; set; }
    public int DropId { get; set; }

    public PlotTask() { }
};
