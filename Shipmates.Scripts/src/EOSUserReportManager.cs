/*
 * Sends player behavior reports through the Epic Online Services Reports interface. Initialize
 * fetches the platform interface from EOSSDKComponent and caches its reports interface. ReportUser
 * needs Initialize to have set that interface first. ReportUser turns the SDK's callback into a
 * UniTask that resolves true only on Result.Success.
 */
using System;
using Epic.OnlineServices;
using Epic.OnlineServices.Platform;
using Epic.OnlineServices.Reports;
using Cysharp.Threading.Tasks;
using UnityEngine;
using Shipmate.Utils;

public class EOSUserReportManager : SingletonBehaviour<EOSUserReportManager>
{
    Epic.OnlineServices.Platform.PlatformInterface platformInterface;

    ReportsInterface reportsInterface;

    public EOSUserReportManager(IntPtr pointer) : base(pointer)
    {
    }

    [Serializable]
    public class UserReportingContext : Il2CppSystem.Object
    {
        public string UserDisplayName;

        public UserReportingContext(IntPtr pointer) : base(pointer)
        {
        }
    }

    public unsafe void Initialize()
    {
        // Once the reports interface is cached, later calls do nothing.
        if (reportsInterface != null) return;
        if (platformInterface == null) platformInterface = EOSSDKComponent.GetPlatformInterface();
        // If the platform is not available yet, nothing is cached, so a later call can try again.
        if (platformInterface == null) return;

        reportsInterface = platformInterface.GetReportsInterface();
    }

    public UniTask<bool> ReportUser(string eosUserId, string userDisplayName)
    {
        var completionSource = new UniTaskCompletionSource<bool>();

        // The category is always verbal abuse, and the display name goes in as the report message.
        var reportOptions = new SendPlayerBehaviorReportOptions()
        {
            Category = PlayerReportsCategory.VerbalAbuse,
            ReportedUserId = ProductUserId.FromString(eosUserId),
            Message = userDisplayName
        };
        this.reportsInterface.SendPlayerBehaviorReport(ref reportOptions, null, (ref SendPlayerBehaviorReportCompleteCallbackInfo data) =>
        {
            // TrySetResult ignores any later completion, so the task resolves only once.
            completionSource.TrySetResult(data.ResultCode == Result.Success);
        });
        return completionSource.Task;
    }
}
