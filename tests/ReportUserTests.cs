/*
 * Checks that EOSUserReportManager reports a player only after the EOS platform has started.
 * Before that, ReportUser throws. Afterwards, one report arrives as VerbalAbuse carrying the
 * message and user id, and an empty user id returns false without sending anything.
 */
using System;
using System.Threading.Tasks;
using Epic.OnlineServices.Reports;
using UnityEngine;
using Xunit;

public class ReportUserTests
{
    [Fact]
    public async Task ReportsReachTheOnlineServiceOnceThePlatformIsUp()
    {
        var manager = new GameObject().AddComponent<EOSUserReportManager>();
        manager.Initialize();
        Assert.Throws<NullReferenceException>(() => manager.ReportUser("0002a1b2c3d4", "Griefer"));

        var platform = EOSSDKComponent.StartPlatform();
        // Initialize runs again because the first call happened without a platform.
        manager.Initialize();

        Assert.True(await manager.ReportUser("0002a1b2c3d4", "Griefer"));
        var report = Assert.Single(platform.GetReportsInterface().Received);
        Assert.Equal((PlayerReportsCategory.VerbalAbuse, "Griefer", "0002a1b2c3d4"), (report.Category, report.Message, report.ReportedUserId.ToString()));
        Assert.False(await manager.ReportUser("", "Nobody"));
        Assert.Single(platform.GetReportsInterface().Received);
    }
}
