/*
 * Declares one lookup: an account DTO fetched by device number.
 */
using Zalvotia.Iov.RtkAccount.Accounts.Dtos;

namespace Zalvotia.Iov.RtkAccount.Accounts;

public interface IRtkAccountManagementAppService
{
    Task<RtkAccountManagementDto> GetByDeviceNoAsync(string deviceNo);
}
