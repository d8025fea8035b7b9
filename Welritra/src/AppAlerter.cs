/*
 * Sends server alerts as SMS and as a chat-robot webhook message, with throttling so repeated
 * alerts do not flood either channel. AlertException and AlertMsg write the alert text into shared
 * fields under m_locker, then call TrySendSms and TrySendRobot, which check the server config and
 * their throttle state and, if both pass, start a background Task. Those tasks read m_smsMsg and
 * m_robotMsg when they run, not when they are started. SMS throttling is per message text; the
 * robot allows one send per 120-second window whatever the text. SMS goes through one of two cloud
 * SMS clients, picked by USE_TENCENT_CLOUD_SMS.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Aliyun.Acs.Core;
using Aliyun.Acs.Core.Profile;
using Aliyun.Acs.Dysmsapi.Model.V20170525;
using LitJson;
using System.Net.Http;
using System.Text;
using System.Net;
using System.Net.Http.Headers;
using System.Threading;
using TencentCloud.Common;
using TencentCloud.Common.Profile;
using TencentCloud.Sms.V20190711;
using TencentCloud.Sms.V20190711.Models;

namespace Welritra
{
    public class AppAlerter
    {
        /// <summary>
        /// SMS throttle in seconds for AlertException; AlertMsg's own interval parameter also
        /// defaults to 120.
        /// </summary>
        private const int DEFAULT_ALERT_INTERVAL = 120;

        /// <summary>
        /// True routes SendSmsTask to SendSmsTaskTencent, false to SendSmsTaskAli; nothing in this
        /// class assigns it after initialization.
        /// </summary>
        private bool USE_TENCENT_CLOUD_SMS = true;

        private ServerApp m_app;
        private string m_serverId;
        /// <summary>
        /// Serializes AlertException and AlertMsg, so the message fields, the timestamp dictionary
        /// and the robot counters are updated by one caller at a time.
        /// </summary>
        private object m_locker = new object();
        private string m_smsMsg;
        private string m_robotMsg;
        /// <summary>
        /// Last SMS send time in seconds, keyed by message text; entries are only added or
        /// overwritten, so every distinct text keeps its own throttle.
        /// </summary>
        private Dictionary<string, long> m_lastSendSmsTimeDict = new Dictionary<string, long>();
        /// <summary>
        /// Start of the current robot window, in seconds; m_sendRobotCount counts the sends inside
        /// it.
        /// </summary>
        private long m_lastSendRobotTime;
        private int m_sendRobotCount;

        public AppAlerter(ServerApp app)
        {
            m_app = app;
            m_serverId = ServerIDUtils.IDToString(m_app.ServerID);
        }

        //很简单的告警逻辑,暂时记录固定时间段内最后1个，后面等待发送
        public void AlertException(Exception ex)
        {
            lock (m_locker)
            {
                // Every exception uses the same SMS text, so all exceptions share one SMS throttle
                // entry; the robot gets the full message, source and stack trace.
                m_smsMsg = "Ex";
                m_robotMsg = ex.Message + "\n" + ex.Source + "\n" + ex.StackTrace;
                TrySendSms(DEFAULT_ALERT_INTERVAL);
                TrySendRobot();
            }
        }

        public void AlertMsg(string msg, int interval = 120, bool bOnlyRobot = false)
        {
            // A null message returns before the lock, leaving the stored messages and throttle
            // state unchanged.
            if (msg == null)
            {
                return;
            }

            lock (m_locker)
            {
                m_smsMsg = msg;
                m_robotMsg = msg;
                // With bOnlyRobot set, SMS is skipped, but the robot window still applies.
                if (bOnlyRobot == false)
                {
                    TrySendSms(interval);
                }
                TrySendRobot();
            }
        }

        /// <summary>
        /// Returns 0 for text never sent, so the first alert for a text passes the throttle
        /// whenever the current time is at least interval.
        /// </summary>
        private long GetLastSendSmsTime(string msg)
        {
            if (m_lastSendSmsTimeDict.ContainsKey(msg))
            {
                return m_lastSendSmsTimeDict[msg];
            }
            return 0;
        }

        private void SetLastSendSmsTime(string msg, long lastTime)
        {
            if (m_lastSendSmsTimeDict.ContainsKey(msg))
            {
                m_lastSendSmsTimeDict[msg] = lastTime;
            }
            else
            {
                m_lastSendSmsTimeDict.Add(msg, lastTime);
            }
        }

        private void TrySendSms(int interval)
        {
            // Without a configured phone number array, or with an empty one, no SMS is attempted
            // and no timestamp is recorded.
            if (m_app.AppParam.ServerConfig.alertPhoneNumber == null)
            {
                return;
            }
            if (m_app.AppParam.ServerConfig.alertPhoneNumber.Length == 0)
            {
                return;
            }

            long now = m_app.Time.GetTimeSecond();
            long lastTime = GetLastSendSmsTime(m_smsMsg);
            // Example with interval 120: last send at 1000, alert at 1100 gives 100 < 120 and is
            // dropped; alert at 1120 passes and records 1120.
            if (now - lastTime < interval)
            {
                return;
            }
            // The time is recorded before the task starts, so a send that later fails still counts
            // toward the throttle.
            SetLastSendSmsTime(m_smsMsg, now);

            TraceLog.Error("AppAlerter.TrySendSms new task to send sms msg:{0}", m_smsMsg);
            Task task = new Task(SendSmsTask);
            task.Start();
        }

        private void TrySendRobot()
        {
            if (m_app.AppParam.ServerConfig.bWechatRobot == false)
            {
                return;
            }
            if (string.IsNullOrEmpty(m_app.AppParam.ServerConfig.wechatRobotKey))
            {
                return;
            }

            long now = m_app.Time.GetTimeSecond();
            // Window rule: strictly more than 120 seconds opens a new window and resets the count.
            // Example: window opened at 1000 with one send; alerts at 1100 or 1120 are dropped, an
            // alert at 1121 sends again.
            if (now - m_lastSendRobotTime > 120)
            {
                m_lastSendRobotTime = now;
                m_sendRobotCount = 0;
            }

            // Only one robot message per window; the others are dropped, not queued.
            if (m_sendRobotCount >= 1)
            {
                return;
            }

            m_sendRobotCount++;

            TraceLog.Trace("AppAlerter.TrySendRobot new task to send WechatRobot msg:{0}", m_robotMsg);
            Task task = new Task(SendWechatRobotTask);
            task.Start();
        }

        private void SendSmsTask()
        {
            if (USE_TENCENT_CLOUD_SMS)
            {
                SendSmsTaskTencent();
            }
            else
            {
                SendSmsTaskAli();
            }
        }

        /// <summary>
        /// Only the first configured phone number is used here; the template variable holds the
        /// configured prefix, the server id and the message joined with no separators.
        /// </summary>
        private void SendSmsTaskAli()
        {
            try
            {
                //产品名称:云通信短信API产品,开发者无需替换
                String product = "Dysmsapi";
                //产品域名,开发者无需替换
                String domain = "dysmsapi.aliyuncs.com";
                //AccessKey:
                String accessKeyId = "YOUR_ALIYUN_ACCESS_KEY_ID";
                String accessKeySecret = "YOUR_ALIYUN_ACCESS_KEY_SECRET";

                string RegionIdTemp = "cn-hangzhou";

                IClientProfile profile = DefaultProfile.GetProfile(RegionIdTemp, accessKeyId, accessKeySecret);
                DefaultProfile.AddEndpoint(RegionIdTemp, RegionIdTemp, product, domain);
                IAcsClient client = new DefaultAcsClient(profile);
                Aliyun.Acs.Dysmsapi.Model.V20170525.SendSmsRequest request = new Aliyun.Acs.Dysmsapi.Model.V20170525.SendSmsRequest();
                //必填:待发送手机号。支持以逗号分隔的形式进行批量调用，批量上限为1000个手机号码,批量调用相对于单条调用及时性稍有延迟,验证码类型的短信推荐使用单条调用的方式
                request.PhoneNumbers = m_app.AppParam.ServerConfig.alertPhoneNumber[0];
                //必填:短信签名-可在短信控制台中找到
                request.SignName = "服务器告警";
                //必填:短信模板-可在短信控制台中找到
                request.TemplateCode = "SMS_25220245";

                string alertMsgPre = m_app.AppParam.ServerConfig.alertMsgPre;
                if (alertMsgPre == null)
                {
                    alertMsgPre = "";
                }

                //可选:模板中的变量替换JSON串
                string param = "{\"serverid\":\"" + alertMsgPre + m_serverId + m_smsMsg + "\"}";
                request.TemplateParam = param;

                //可选:outId为提供给业务方扩展字段,最终在短信回执消息中将此值带回给调用者
                request.OutId = "xxxxxxxx";

                //请求失败这里会抛ClientException异常
                Aliyun.Acs.Dysmsapi.Model.V20170525.SendSmsResponse acsResponse = client.GetAcsResponse(request);
                // A null response is logged and the task ends.
                if (acsResponse == null)
                {
                    TraceLog.Error("AppAlerter.SendSmsTaskAli SendSmsResponse null");
                    return;
                }

                TraceLog.Error("AppAlerter.SendSmsTaskAli SendSmsResponse code {0}", acsResponse.Code);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sends one synchronous request to every configured number, with three template parameters
        /// filled in order: host label, server id, message. Exceptions are logged rather than
        /// rethrown, so a failure only ends this background task.
        /// </summary>
        private void SendSmsTaskTencent()
        {
            try
            {
                Credential cred = new Credential
                {
                    SecretId = "YOUR_TENCENT_SECRET_ID",
                    SecretKey = "YOUR_TENCENT_SECRET_KEY"
                };

                HttpProfile httpProfile = new HttpProfile();
                httpProfile.Endpoint = ("sms.tencentcloudapi.com");

                ClientProfile clientProfile = new ClientProfile();
                clientProfile.HttpProfile = httpProfile;
                SmsClient client = new SmsClient(cred, "ap-guangzhou", clientProfile);

                TencentCloud.Sms.V20190711.Models.SendSmsRequest req = new TencentCloud.Sms.V20190711.Models.SendSmsRequest();

                req.SmsSdkAppid = "YOUR_SMS_SDK_APP_ID";
                req.Sign = "绿碧时代网络";
                req.PhoneNumberSet = m_app.AppParam.ServerConfig.alertPhoneNumber;
                req.TemplateID = "618826";
                //{1} 警报,服务器 {2},告警信息 {3} 如需屏蔽此提醒请尽快联系客服添加白名单。
                req.TemplateParamSet = new string[] { GetAlertHostName(), m_serverId, m_smsMsg };

                TraceLog.Trace("AppAlerter.SendSmsTaskTencent app {0} msg {1}", m_serverId, m_smsMsg);
                TencentCloud.Sms.V20190711.Models.SendSmsResponse resp = client.SendSmsSync(req);

                TraceLog.Trace("AppAlerter.SendSmsTaskTencent res {0}", AbstractModel.ToJsonString(resp));
            }
            catch (Exception ex)
            {
                TraceLog.Error(ex.ToString());
                TraceLog.Exception(ex);
            }
        }

        /// <summary>
        /// Maps three known machine names to short labels; any other name is cut to its first 11
        /// characters, e.g. a 15-character name keeps its first 11, and names of 11 characters or
        /// fewer pass through unchanged.
        /// </summary>
        private string GetAlertHostName()
        {
            string hostName = Dns.GetHostName();
            if (hostName == "VM-0-10-ubuntu")
            {
                return "xjp";
            }
            else if (hostName == "VM-0-11-ubuntu")
            {
                return "US";
            }
            else if (hostName == "VM-34-242-ubuntu")
            {
                return "guanzhou";
            }
            else
            {
                if (hostName != null && hostName.Length > 11)
                {
                    hostName = hostName.Substring(0, 11);
                }
                return hostName;
            }
        }

        /// <summary>
        /// Builds a JSON body of the form {"msgtype":"text","text":{"content":...}} with host
        /// label, server id and robot message on separate lines, then posts it to the webhook built
        /// from the configured key. It blocks on the request; any exception, including a timeout,
        /// is logged in the catch, and the client is disposed in finally.
        /// </summary>
        private void SendWechatRobotTask()
        {
            HttpClient httpClient = null;
 
            try
            {
                string key = m_app.AppParam.ServerConfig.wechatRobotKey;
                if (key == null)
                {
                    key = "";
                    return;
                }
                string url = "https://qyapi.weixin.qq.com/cgi-bin/webhook/send?key=" + key;

                JsonData jsonContent = new JsonData();
                jsonContent["msgtype"] = "text";
                JsonData textContent = new JsonData();
                string robotcontent = "hostname:" + GetAlertHostName() + "\nserverid:" + m_serverId + "\nmsg:" + m_robotMsg;
                textContent["content"] = robotcontent;
                jsonContent["text"] = textContent;
                string sendJson = jsonContent.ToJson();

                HttpContent content = null;
                content = new System.Net.Http.StringContent(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes(sendJson)));
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
 
                httpClient = new HttpClient();
                // Response body is limited to 256000 bytes and the whole request to 10 seconds.
                httpClient.MaxResponseContentBufferSize = 256000;
                httpClient.Timeout = TimeSpan.FromSeconds(10);

                // Result blocks this pool thread until the post completes or fails.
                HttpResponseMessage response = httpClient.PostAsync(new Uri(url), content).Result; //Post
                if (response != null)
                {
                    //获取String的方式,也可以通过response.Content.ReadAsStreamAsync来获取stream
                    var reader = response.Content.ReadAsStringAsync().Result; 
                    TraceLog.Trace("AppAlerter.SendWechatRobotTask result {0}", reader.ToString());
                }
                else
                {
                    TraceLog.Error("AppAlerter.SendWechatRobotTask response is null");
                }
            }
            catch (Exception ex)
            {
                TraceLog.Error("AppAlerter.SendWechatRobotTask ex {0}", ex.ToString());
            }
            finally
            {
                if(httpClient!=null)
                {
                    httpClient.Dispose();
                }
            }
        }
    }
}
