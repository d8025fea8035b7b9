/// <summary>
/// Indexes achievement rows by mainlandId and then index in nested sorted lists, and serves
/// MainlandAchievement objects through one shared instance. A load clears both tables, then reads
/// rows until the file ends, returning false if a row fails to read or repeats a key pair. Binary
/// loads in key-only mode store each row's line and defer parsing to GetConfig, which seeks the
/// kept reader back to that line. GetGroup and ItemTable turn index groups into cached lists of
/// parsed rows.
/// </summary>
public class MainlandAchievementMgr:Welritra.IConfigManager{protected System.Collections.Generic.SortedList<int,System.Collections.Generic.SortedList<int,ItemData>>m_ItemTable=new System.Collections.Generic.SortedList<int,System.Collections.Generic.SortedList<int,ItemData>>();
protected System.Collections.Generic.SortedList<int,System.Collections.Generic.SortedList<int,MainlandAchievement>>m_ItemDescTable=new System.Collections.Generic.SortedList<int,System.Collections.Generic.SortedList<int,MainlandAchievement>>();
static readonly object syslock=new object();
private static MainlandAchievementMgr _instance;
public static MainlandAchievementMgr Instance{get{if(_instance==null){lock(syslock){if(_instance==null){_instance=new MainlandAchievementMgr();}}}return _instance;}}
public System.Collections.Generic.SortedList<int, System.Collections.Generic.SortedList<int, MainlandAchievement>> ItemTable
{
get
{
// The counts differ only while some mainlandId group has not yet been built by GetGroup, and the
// loop builds just those groups.
if(m_ItemDescTable.Count!=m_ItemTable.Count)
{
foreach(System.Collections.Generic.KeyValuePair<int,System.Collections.Generic.SortedList<int,ItemData>>kvp in m_ItemTable)
{
if(!m_ItemDescTable.ContainsKey(kvp.Key))
GetGroup(kvp.Key);
}
}
return m_ItemDescTable;
}
}
/// <summary>
/// Must outlive InitBin, because deferred rows are parsed from it later.
/// </summary>
private Welritra.TabBinFile m_tbf;
public override bool InitBin(string fileName, byte[] fileContent)
{
m_ErrorCount = 0;
m_ItemTable.Clear();
m_ItemDescTable.Clear();
m_tbf=new Welritra.TabBinFile(fileName, fileContent);
while(m_tbf.Next())
{
ItemData item = new ItemData();
item.Item = new MainlandAchievement();
var data = item.Item;
if(m_readKeyOnly)
{
m_tbf.SetCurrentCol(0);
}
// In key-only mode only mainlandId and index are read here. For example, a row with 7 and 3 is
// stored under [7][3] with its other columns unset.
if (!data.ReadItemBin(m_tbf,m_readKeyOnly)){
Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
++m_ErrorCount;
return false;
}
if(!m_ItemTable.ContainsKey(data.GetKey1()))
{
m_ItemTable.Add(data.GetKey1(),new System.Collections.Generic.SortedList<int,ItemData>());
}
else
{
// The same mainlandId with a new index is allowed; only a repeated pair ends the load.
if(m_ItemTable[data.GetKey1()].ContainsKey(data.GetKey2()))
{
Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), data.GetKey1(), data.GetKey2(), m_tbf.CurrentLine);
++m_ErrorCount;
return false;
}
}
m_ItemTable[data.GetKey1()].Add(data.GetKey2(), item);
if(m_readKeyOnly)
item.Line = m_tbf.CurrentLine;
else
item.ReadAlready = true;
}
return true;
}
private Welritra.TabTextFile m_tf;
public override bool Init(string fileName, string fileContent)
{
m_ErrorCount = 0;
m_ItemTable.Clear();
m_ItemDescTable.Clear();
m_tf=new Welritra.TabTextFile(fileName, fileContent);
while(m_tf.Next())
{
ItemData item = new ItemData();
item.Item = new MainlandAchievement();
var data = item.Item;
// Passes false so that text rows are always parsed in full.
if (!data.ReadItem(m_tf, false)){
Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
++m_ErrorCount;
return false;
}
if(!m_ItemTable.ContainsKey(data.GetKey1()))
{
m_ItemTable.Add(data.GetKey1(),new System.Collections.Generic.SortedList<int,ItemData>());
}
else
{
if(m_ItemTable[data.GetKey1()].ContainsKey(data.GetKey2()))
{
Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), data.GetKey1(), data.GetKey2(), m_tf.CurrentLine);
++m_ErrorCount;
return false;
}
}
m_ItemTable[data.GetKey1()].Add(data.GetKey2(), item);
if(m_readKeyOnly)
item.Line = m_tf.CurrentLine;
item.ReadAlready = true;
}
return true;
}
public MainlandAchievement GetConfig(int key1,int key2)
{
System.Collections.Generic.SortedList<int,ItemData> item;
m_ItemTable.TryGetValue(key1, out item);
if(item == null)
{
return null;
}
ItemData it;
item.TryGetValue(key2, out it);
if(it == null)
{
return null;
}
// True for every row from Init and from a full InitBin, so the parsing below runs only for
// key-only binary rows.
if(it.ReadAlready)
return it.Item;
// Seeks to the stored line and first column so that ReadItemBin reads mainlandId first, just as it
// did during the load.
m_tbf.SetCurrentLine(it.Line);
m_tbf.SetCurrentCol(0);
it.ReadAlready = true;
if(!it.Item.ReadItemBin(m_tbf,false)){
Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
return null;
}
return it.Item;
}
/// <summary>
/// Counts the rows under one mainlandId. For example, indices 1, 2 and 5 give 3, and an unknown id
/// gives 0. Getting the count also builds and caches the group.
/// </summary>
public int GetCountKey1(int key1)
{
int count=0;
System.Collections.Generic.SortedList<int, MainlandAchievement> item = GetGroup(key1);
if(item!=null)
count=item.Count;
return count;
}
public System.Collections.Generic.SortedList<int, MainlandAchievement> GetGroup(int key1)
{
System.Collections.Generic.SortedList<int,ItemData> item;
m_ItemTable.TryGetValue(key1, out item);
if(item == null)
return null;
if(m_ItemDescTable.ContainsKey(key1))
return m_ItemDescTable[key1];
System.Collections.Generic.SortedList<int, MainlandAchievement> itemList = new System.Collections.Generic.SortedList<int, MainlandAchievement>();
foreach(System.Collections.Generic.KeyValuePair<int,ItemData>kvp in item)
{
// Fills unread rows before they are added, so the cached list holds parsed objects.
if(!kvp.Value.ReadAlready)
GetConfig(key1, kvp.Key);
itemList.Add(kvp.Key, kvp.Value.Item);
}
m_ItemDescTable.Add(key1, itemList);
return itemList;
}
public bool Has(int key1,int key2)
{
// Checks both keys without parsing or caching anything.
return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
}
public class ItemData
{
public MainlandAchievement Item;
public int Line;
public bool ReadAlready;
}
}
