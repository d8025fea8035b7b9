using Welritra;

//配置文件 行数不限 尽量取短名 或缩写
public class PayMoneyDesc
{
	//列定义
	public static readonly string _KEY_money = "money"; //uint  必须的字段
	public static readonly string _KEY_paymentId = "paymentId"; //string  必须的字段

	//constructor
	public PayMoneyDesc()
	{
	}
	//property
	public uint money { get; protected set; } //必须填的字段（充值金额(美分)）
	/// <summary>
	/// One product code per amount, because money is the only key: two products at the same price
	/// cannot have different codes.
	/// </summary>
	public string paymentId { get; protected set; } //必须填的字段（支付渠道product_code）
	//read and write
	public uint GetKey1()
	{
		// Amount in cents is the unique key, e.g. 499 for 4.99.
		return money; //必须填的字段（充值金额(美分)）
	}
	public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
	{
		money = txf.Get<uint>(_KEY_money); //必须填的字段（充值金额(美分)）
		if(readKeyOnly)
			return true;
		paymentId = txf.Get<string>(_KEY_paymentId); //必须填的字段（支付渠道product_code）
		return true;
	}
	public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
	{
		// Positional read: money must be the first binary column and paymentId the second.
		money = txf.GetuintByIndex(); //必须填的字段（充值金额(美分)）
		if(readKeyOnly)
			return true;
		paymentId = txf.GetstringByIndex(); //必须填的字段（支付渠道product_code）
		return true;
	}
}
