//-------------------------------
// TAB文件，运行时自动生成
//-------------------------------

using Welritra;

/// <summary>
/// One event node in an area; eventType and links are int arrays, where links hold connected nodes.
/// </summary>
public class StrNode{
	///////////////////////////////////////////////////////////////////////////
	// 数据属性
	//节点ID
	public int Id{get;set;}
	//库ID
	public int eventLib{get;set;}
	//适用类型
	public int[] eventType{get;set;}
	//难度
	public int eventDiff{get;set;}
	//位置
	public int pos{get;set;}
	//连线
	public int[] links{get;set;}
}
