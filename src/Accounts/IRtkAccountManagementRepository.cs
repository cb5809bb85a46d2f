/*
 * Adds to the generic repository one call that finds or binds a device's account.
 */
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Iov.RtkAccount.Accounts;

public interface IRtkAccountManagementRepository : IRepository<RtkAccountManagement, Guid>
{
    Task<RtkAccountManagement> GetOrBindAsync(string deviceNo);
}
