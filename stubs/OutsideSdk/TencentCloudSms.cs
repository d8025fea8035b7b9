// Stand-in for the TencentCloud SMS SDK (TencentCloudSDK, Sms v20190711), which no package registry
// here serves. Only what AppAlerter.SendSmsTaskTencent calls. It sends nothing: every request is
// answered with a status per number saying "NotSent".
using System.Text.Json;

namespace TencentCloud.Common
{
    /// <summary>
    /// Imitates the TencentCloud SMS client: the constructor ignores its credential, region and
    /// profile, and SendSmsSync calls no service, answering each requested number with a NotSent
    /// status (and none for a null number set).
    /// </summary>
    public class Credential
    {
        public string SecretId { get; set; }
        public string SecretKey { get; set; }
    }

    public abstract class AbstractModel
    {
        public static string ToJsonString(AbstractModel model)
        {
            return JsonSerializer.Serialize(model, model.GetType());
        }
    }
}

namespace TencentCloud.Common.Profile
{
    public class HttpProfile
    {
        public string Endpoint { get; set; }
    }

    public class ClientProfile
    {
        public HttpProfile HttpProfile { get; set; }
    }
}

namespace TencentCloud.Sms.V20190711
{
    using TencentCloud.Common;
    using TencentCloud.Common.Profile;
    using TencentCloud.Sms.V20190711.Models;

    public class SmsClient
    {
        public SmsClient(Credential credential, string region, ClientProfile profile)
        {
        }

        public SendSmsResponse SendSmsSync(SendSmsRequest req)
        {
            string[] numbers = req.PhoneNumberSet ?? new string[0];
            SendSmsResponse resp = new SendSmsResponse { SendStatusSet = new SendStatus[numbers.Length] };
            for (int i = 0; i < numbers.Length; i++)
            {
                resp.SendStatusSet[i] = new SendStatus
                {
                    PhoneNumber = numbers[i],
                    Code = "NotSent",
                    Message = "TencentCloud SMS stand-in: no SMS service here, nothing sent",
                };
            }
            return resp;
        }
    }
}

namespace TencentCloud.Sms.V20190711.Models
{
    using TencentCloud.Common;

    public class SendSmsRequest : AbstractModel
    {
        public string SmsSdkAppid { get; set; }
        public string Sign { get; set; }
        public string TemplateID { get; set; }
        public string[] PhoneNumberSet { get; set; }
        public string[] TemplateParamSet { get; set; }
    }

    public class SendStatus : AbstractModel
    {
        public string PhoneNumber { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
    }

    public class SendSmsResponse : AbstractModel
    {
        public SendStatus[] SendStatusSet { get; set; }
    }
}
