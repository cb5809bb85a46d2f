/*
 * Adds the key and bind time, giving the entity's full field set.
 */
namespace Zalvotia.Iov.RtkAccount.Accounts.Dtos;

public class RtkAccountManagementDto : CreateUpdateRtkAccountManagementDto
{
    public Guid Id { get; set; }
    public DateTime BindTime { get; set; }
}
