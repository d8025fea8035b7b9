using Welritra;
//配置文件 行数不限 尽量取短名 或缩写
public class PrepayItem
{
	/// <summary>
	/// 类型
	/// </summary>
	public int type { get; set; }
	
	/// <summary>
	/// id
	/// </summary>
	public int id { get; set; }
	
	/// <summary>
	/// 道具数量
	/// </summary>
	public int value { get; set; }

}
