// Stand-in for the EOS C# SDK (Epic.OnlineServices), an online sign-in and reports service that
// can't be had: the members the project calls. The reports interface checks a report as the
// service would, keeps the reports it takes so the host's side can read them, and answers once.
using System.Collections.Generic;
using Epic.OnlineServices.Reports;

namespace Epic.OnlineServices
{
    public enum Result
    {
        Success,
        InvalidParameters
    }

    public sealed class ProductUserId
    {
        private readonly string _id;

        private ProductUserId(string id) => _id = id;

        public static ProductUserId FromString(string productUserIdString) => productUserIdString == null ? null : new ProductUserId(productUserIdString);

        public override string ToString() => _id;
    }
}

namespace Epic.OnlineServices.Platform
{
    public sealed class PlatformInterface
    {
        private readonly ReportsInterface _reports = new();

        public ReportsInterface GetReportsInterface() => _reports;
    }
}

namespace Epic.OnlineServices.Reports
{
    public enum PlayerReportsCategory
    {
        Invalid,
        VerbalAbuse
    }

    public struct SendPlayerBehaviorReportOptions
    {
        public ProductUserId ReportedUserId { get; set; }

        public PlayerReportsCategory Category { get; set; }

        public string Message { get; set; }
    }

    public struct SendPlayerBehaviorReportCompleteCallbackInfo
    {
        public Result ResultCode { get; set; }
    }

    public delegate void OnSendPlayerBehaviorReportCompleteCallback(ref SendPlayerBehaviorReportCompleteCallbackInfo data);

    public sealed class ReportsInterface
    {
        /// <summary>The reports the service took, for the host's side to read.</summary>
        public List<SendPlayerBehaviorReportOptions> Received { get; } = new();

        public void SendPlayerBehaviorReport(ref SendPlayerBehaviorReportOptions options, object clientData, OnSendPlayerBehaviorReportCompleteCallback completionDelegate)
        {
            var info = new SendPlayerBehaviorReportCompleteCallbackInfo { ResultCode = Result.InvalidParameters };
            if (!string.IsNullOrEmpty(options.ReportedUserId?.ToString()) && options.Category != PlayerReportsCategory.Invalid)
            {
                Received.Add(options);
                info.ResultCode = Result.Success;
            }
            completionDelegate(ref info);
        }
    }
}
