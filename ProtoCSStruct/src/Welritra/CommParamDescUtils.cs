/*
 * Returns the CommParamDesc entry stored under key 1 of CommParamDescMgr's item table.
 */
using gysj_logic;
namespace Welritra
{
    // 自动生成文件，请按需修改
    public static class CommParamDescUtils {
        public static CommParamDesc GetCommParam() {
            return CommParamDescMgr.Instance.ItemTable[1];
        }


    }
}
