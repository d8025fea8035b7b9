/*
 * Contract for analytics consumers: callers pass each event to Send, then Flush, and finally
 * Close.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ThinkingData.Analytics {
    /// <summary>
    /// 数据消费者接口。
    /// 根据策略定义缓存，批量发送或实现你自己数据消费逻辑。
    /// </summary>
    public interface IConsumer {
        void Send(Dictionary<string, object> message);

void Flush();//把缓存的数据发送至接收器

void Close();//关闭连接，必须在程序退出时执行


    }
}
