/*
 * Carries every field of RtkAccountManagement except Id and BindTime, and is the base that
 * RtkAccountManagementDto extends with those two.
 */
namespace Zalvotia.Iov.RtkAccount.Accounts.Dtos;

public class CreateUpdateRtkAccountManagementDto
{
    public string Supplier { get; set; }
    public string Server { get; set; }
    public int Port { get; set; }
    public string NodeSource { get; set; }
    public string Account { get; set; }
    public string Password { get; set; }
    public DateTime ExpirationTime { get; set; }
    public string DeviceNo { get; set; }
    public int Status { get; set; }
}
