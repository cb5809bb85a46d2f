/*
 * Gives a device its already bound account, else claims the first free, unexpired one by setting
 * DeviceNo and BindTime.
 */
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Iov.RtkAccount.Accounts;

public class RtkAccountManagementRepository : MemoryRepository<RtkAccountManagement, Guid>, IRtkAccountManagementRepository
{
    public Task<RtkAccountManagement> GetOrBindAsync(string deviceNo)
    {
        var account = Find(a => a.DeviceNo == deviceNo)
            ?? Find(a => string.IsNullOrEmpty(a.DeviceNo) && a.ExpirationTime > DateTime.Now);
        // Skips rewriting BindTime when the device already owns the account; null means nothing
        // was bound or free.
        if (account != null && account.DeviceNo != deviceNo)
        {
            account.DeviceNo = deviceNo;
            account.BindTime = DateTime.Now;
        }
        return Task.FromResult(account);
    }
}
