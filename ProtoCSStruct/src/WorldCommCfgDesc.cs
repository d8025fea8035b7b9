/*
 * Holds one row of the world constant table, keyed by the key and index pair, with a string and an
 * integer value. The manager reads it by column name from text or by position from binary.
 */
using Welritra;
/// <summary>
/// 世界管理器常量定义
/// </summary>
public class WorldCommCfgDesc {
 	public static readonly string _KEY_key  = "key";
 	public static readonly string _KEY_index  = "index";
 	public static readonly string _KEY_strValue  = "strValue";
 	public static readonly string _KEY_intValue  = "intValue";
	public int key {get; protected set; }
	public int index {get; protected set; }
	public string strValue {get; protected set; }
	public int intValue {get; protected set; }

	/// <summary>
	/// 第一个key值
	/// </summary>
	public int GetKey1() {
		return key;
	}
	public int GetKey2() {
		return index;
	}
	/// <summary>
	/// 读取文件
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly) {
		key = txf.Get<int>(_KEY_key);
		index = txf.Get<int>(_KEY_index);
		if (readKeyOnly) {
			return true;
		}
		strValue = txf.Get<string>(_KEY_strValue);
		intValue = txf.Get<int>(_KEY_intValue);
		return true;
	}
	/// <summary>
	/// Reads key, index, strValue and intValue in that order, which must match the binary column
	/// layout.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly) {
		key = txf.GetintByIndex();
		index = txf.GetintByIndex();
		if (readKeyOnly) {
			return true;
		}
		strValue = txf.GetstringByIndex();
		intValue = txf.GetintByIndex();
		return true;
	}
}
