/// <summary>
/// 竞技场创建机器人配表信息.积分商店商品表
/// </summary>
public class Integralreward
{
	/// 打开维度
	public int Type { get; set; }
	/// 具体开启条件
	public int ID { get; set; }
	/// 物品数量
	public int Num { get; set; }
} // Integralreward
