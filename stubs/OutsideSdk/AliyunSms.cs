// Stand-in for the Aliyun SMS SDK (aliyun-net-sdk-core + aliyun-net-sdk-dysmsapi), which no package
// registry here serves. Only what AppAlerter.SendSmsTaskAli calls. It sends nothing: every request
// is answered with Code "NotSent" and a message saying so.
namespace Aliyun.Acs.Core.Profile
{
    public interface IClientProfile
    {
    }

    public class DefaultProfile : IClientProfile
    {
        public static DefaultProfile GetProfile(string regionId, string accessKeyId, string secret)
        {
            return new DefaultProfile();
        }

        // No endpoint is ever reached, so none is kept.
        public static void AddEndpoint(string endpointName, string regionId, string product, string domain)
        {
        }
    }
}

namespace Aliyun.Acs.Core
{
    using Aliyun.Acs.Core.Profile;
    using Aliyun.Acs.Dysmsapi.Model.V20170525;

    public interface IAcsClient
    {
        SendSmsResponse GetAcsResponse(SendSmsRequest request);
    }

    public class DefaultAcsClient : IAcsClient
    {
        public DefaultAcsClient(IClientProfile profile)
        {
        }

        public SendSmsResponse GetAcsResponse(SendSmsRequest request)
        {
            return new SendSmsResponse
            {
                Code = "NotSent",
                Message = "Aliyun SMS stand-in: no SMS service here, nothing sent to " + request.PhoneNumbers,
            };
        }
    }
}

namespace Aliyun.Acs.Dysmsapi.Model.V20170525
{
    public class SendSmsRequest
    {
        public string PhoneNumbers { get; set; }
        public string SignName { get; set; }
        public string TemplateCode { get; set; }
        public string TemplateParam { get; set; }
        public string OutId { get; set; }
    }

    public class SendSmsResponse
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }
}
