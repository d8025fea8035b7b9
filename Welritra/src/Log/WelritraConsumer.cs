using System.Collections.Generic;
using System.Text.Json;
using ThinkingData.Analytics;

namespace Welritra.Log
{
    /// <summary>
    /// The ThinkingData consumer of this program: each event goes at once, as one JSON line, to the
    /// bill-log server (SsTaLogReq), tagged with the account id when it is numeric. Nothing is
    /// buffered, so Flush and Close have nothing to do.
    /// </summary>
    public class WelritraConsumer : IConsumer
    {
        public void Send(Dictionary<string, object> message)
        {
            long uid = 0;
            if (message.TryGetValue("#account_id", out object accountId))
                long.TryParse(accountId as string, out uid);
            BillLogWriter.Instance.SendTAToBillLogSvr(uid, JsonSerializer.Serialize(message));
        }

        public void Flush()
        {
        }

        public void Close()
        {
        }
    }
}
