/// <summary>
/// Loads the skill table into a two-level sorted index (skillId, then skillLv) and hands out parsed
/// MainCityInstituteSkillDesc rows through a single process-wide instance. InitBin or Init clears
/// both tables, then walks the file row by row and stops with false at a row that fails to read or
/// repeats a key pair. In key-only binary mode, rows keep only their line number, and GetConfig
/// parses them on first request from the retained binary reader. GetGroup and ItemTable build
/// per-skillId lists on top of GetConfig and cache them.
/// </summary>
public class MainCityInstituteSkillDescMgr:Welritra.IConfigManager{protected System.Collections.Generic.SortedList<int,System.Collections.Generic.SortedList<int,ItemData>>m_ItemTable=new System.Collections.Generic.SortedList<int,System.Collections.Generic.SortedList<int,ItemData>>();
protected System.Collections.Generic.SortedList<int,System.Collections.Generic.SortedList<int,MainCityInstituteSkillDesc>>m_ItemDescTable=new System.Collections.Generic.SortedList<int,System.Collections.Generic.SortedList<int,MainCityInstituteSkillDesc>>();
static readonly object syslock=new object();
private static MainCityInstituteSkillDescMgr _instance;
/// <summary>
/// Double-checked locking creates the instance once; after that, the outer null test skips the
/// lock.
/// </summary>
public static MainCityInstituteSkillDescMgr Instance{get{if(_instance==null){lock(syslock){if(_instance==null){_instance=new MainCityInstituteSkillDescMgr();}}}return _instance;}}
public System.Collections.Generic.SortedList<int, System.Collections.Generic.SortedList<int, MainCityInstituteSkillDesc>> ItemTable
{
get
{
// m_ItemDescTable only gains keys that exist in m_ItemTable, and both tables are cleared together.
// Equal counts therefore mean every group is already built, and the loop is skipped.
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
/// Kept after InitBin returns because GetConfig seeks back into it to parse rows that were loaded
/// keys-only.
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
item.Item = new MainCityInstituteSkillDesc();
var data = item.Item;
if(m_readKeyOnly)
{
m_tbf.SetCurrentCol(0);
}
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
// A repeated (skillId, skillLv) pair ends the load with false; rows added before it stay in
// m_ItemTable.
if(m_ItemTable[data.GetKey1()].ContainsKey(data.GetKey2()))
{
Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), data.GetKey1(), data.GetKey2(), m_tbf.CurrentLine);
++m_ErrorCount;
return false;
}
}
m_ItemTable[data.GetKey1()].Add(data.GetKey2(), item);
// Key-only rows remember their line for a later GetConfig; full rows are marked read so that
// GetConfig returns them as they are.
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
item.Item = new MainCityInstituteSkillDesc();
var data = item.Item;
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
// Text rows are always read in full, so each one is marked read even when a line number is also
// recorded.
if(m_readKeyOnly)
item.Line = m_tf.CurrentLine;
item.ReadAlready = true;
}
return true;
}
public MainCityInstituteSkillDesc GetConfig(int key1,int key2)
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
if(it.ReadAlready)
return it.Item;
m_tbf.SetCurrentLine(it.Line);
m_tbf.SetCurrentCol(0);
// The flag is set before parsing, so a row is parsed from the binary data at most once.
it.ReadAlready = true;
if(!it.Item.ReadItemBin(m_tbf,false)){
Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
return null;
}
return it.Item;
}
/// <summary>
/// Returns 0 for an unknown skillId. Otherwise it builds and caches the whole group, parsing any
/// unread rows, just to count it.
/// </summary>
public int GetCountKey1(int key1)
{
int count=0;
System.Collections.Generic.SortedList<int, MainCityInstituteSkillDesc> item = GetGroup(key1);
if(item!=null)
count=item.Count;
return count;
}
public System.Collections.Generic.SortedList<int, MainCityInstituteSkillDesc> GetGroup(int key1)
{
System.Collections.Generic.SortedList<int,ItemData> item;
m_ItemTable.TryGetValue(key1, out item);
if(item == null)
return null;
if(m_ItemDescTable.ContainsKey(key1))
return m_ItemDescTable[key1];
System.Collections.Generic.SortedList<int, MainCityInstituteSkillDesc> itemList = new System.Collections.Generic.SortedList<int, MainCityInstituteSkillDesc>();
foreach(System.Collections.Generic.KeyValuePair<int,ItemData>kvp in item)
{
// Parses the row in place, so kvp.Value.Item carries full data when it is added to the list.
if(!kvp.Value.ReadAlready)
GetConfig(key1, kvp.Key);
itemList.Add(kvp.Key, kvp.Value.Item);
}
m_ItemDescTable.Add(key1, itemList);
return itemList;
}
public bool Has(int key1,int key2)
{
return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
}
/// <summary>
/// Item is the row object, Line is its row in the binary data for deferred parsing, and ReadAlready
/// records whether Item holds all columns.
/// </summary>
public class ItemData
{
public MainCityInstituteSkillDesc Item;
public int Line;
public bool ReadAlready;
}
}
