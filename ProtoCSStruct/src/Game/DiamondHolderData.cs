/*
 * Holds pending diamond operation callbacks in one dictionary keyed by a 64-bit ID, each recording
 * the player, operation type, order, creation time, collected result and extra parameters.
 */
using System;
using System.Collections.Generic;

using Welritra;
using ProtoCSStruct;

namespace Game
{
	public class DiamondHolderCallback
    {
        public Int64                Uid;                //对应的uid 
        public int                  OpType;             //操作类型
        public string               OrderId;            //依附的订单
        public Int64                CreateTime;         //创建时间
        public int                  OpRet;              //收集的操作结果
        /// <summary>
        /// Allocated with each callback, so a new record's parameter list is empty, not null.
        /// </summary>
        public List<object>         Params = new List<object>();        
    }

    public class DiamondHolderData : IServerDataObj
    {
        public Dictionary<Int64, DiamondHolderCallback> m_callbackMap;

        public DiamondHolderData()
        {
            m_callbackMap = new Dictionary<Int64, DiamondHolderCallback>();
        }

        public int GetDataType()
        {
            return GameDataObjType.DiamondHolderData;
        }
    }
}
