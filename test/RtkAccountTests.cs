/*
 * Seeds one expired and one open-ended free account, then checks that a device claims the open one
 * and keeps it.
 */
#:package xunit.v3@3.2.2
#:project ../src

using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;

namespace Zalvotia.Iov.RtkAccount.Accounts;

public class RtkAccountManagementAppServiceTests
{
    [Fact]
    public async Task DeviceKeepsTheFreeUnexpiredAccountItGets()
    {
        using var application = AbpApplicationFactory.Create<RtkAccountApplicationModule>();
        application.Initialize();
        var accounts = application.ServiceProvider.GetRequiredService<IRtkAccountManagementRepository>();
        // Its DeviceNo is empty too, so only the past expiry keeps it from being handed out.
        accounts.Add(new() { ExpirationTime = DateTime.Now.AddDays(-1) });
        accounts.Add(new() { Account = "free", ExpirationTime = DateTime.MaxValue });
        var service = application.ServiceProvider.GetRequiredService<IRtkAccountManagementAppService>();

        Assert.Equal("D1", (await service.GetByDeviceNoAsync("D1")).DeviceNo);
        // The first Find now matches D1, so the same account returns.
        Assert.Equal("free", (await service.GetByDeviceNoAsync("D1")).Account);
        Assert.Equal("", (await service.GetByDeviceNoAsync("D2")).Account);
    }
}
