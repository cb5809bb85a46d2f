/*
 * Exposes create, read, update, delete and paged list operations for RtkAccountManagement records
 * keyed by Guid through ABP's CrudAppService, with each operation guarded by a permission policy
 * name. It also offers a lookup by device number. That lookup asks the repository for the device's
 * record and maps it to a DTO; when nothing comes back, it returns a blank DTO instead of null.
 */
using Zalvotia.Iov.RtkAccount.Accounts.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Iov.RtkAccount.Accounts;

public class RtkAccountManagementAppService : CrudAppService<
         RtkAccountManagement,
         RtkAccountManagementDto,
         Guid,
         PagedAndSortedResultRequestDto,
         CreateUpdateRtkAccountManagementDto,
         CreateUpdateRtkAccountManagementDto>, IRtkAccountManagementAppService
{
    private static object _lock = new();
    private readonly IRtkAccountManagementRepository _repository;
    /// <summary>
    /// Single-item reads and paged lists share one policy, while create, update and delete each
    /// require their own narrower policy.
    /// </summary>
    protected override string GetPolicyName { get; set; } = "RtkAccount.RtkAccountManagement";
    protected override string GetListPolicyName { get; set; } = "RtkAccount.RtkAccountManagement";
    protected override string CreatePolicyName { get; set; } = "RtkAccount.RtkAccountManagement.Create";
    protected override string UpdatePolicyName { get; set; } = "RtkAccount.RtkAccountManagement.Update";
    protected override string DeletePolicyName { get; set; } = "RtkAccount.RtkAccountManagement.Delete";

    public RtkAccountManagementAppService(IRtkAccountManagementRepository repository)
     : base(repository)
    {
        _repository = repository;
    }

    public async Task<RtkAccountManagementDto> GetByDeviceNoAsync(string deviceNo)
    {
        RtkAccountManagement rtkAccount = await _repository.GetOrBindAsync(deviceNo);
        if (rtkAccount == null)
        {
            // Callers get a non-null object with empty text, zero port and status, and
            // DateTime.MinValue times, so they must test these values to detect that no account
            // was found.
            return new RtkAccountManagementDto()
            {
                Supplier = "",
                Server = "",
                Port = 0,
                NodeSource = "",
                Account = "",
                Password = "",
                ExpirationTime = DateTime.MinValue,
                DeviceNo = "",
                BindTime = DateTime.MinValue,
                Status = 0
            };
        }
        return await MapToGetOutputDtoAsync(rtkAccount);
    }
}
