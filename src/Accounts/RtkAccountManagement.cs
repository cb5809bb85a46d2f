/*
 * Holds one account's connection details, credentials, expiry and device binding.
 */
namespace Zalvotia.Iov.RtkAccount.Accounts;

public class RtkAccountManagement
{
    public Guid Id { get; set; }
    public string Supplier { get; set; }
    public string Server { get; set; }
    public int Port { get; set; }
    public string NodeSource { get; set; }
    public string Account { get; set; }
    public string Password { get; set; }
    public DateTime ExpirationTime { get; set; }
    /// <summary>
    /// Null or empty marks the account as free, so GetOrBindAsync may hand it out while unexpired.
    /// </summary>
    public string DeviceNo { get; set; }
    public DateTime BindTime { get; set; }
    public int Status { get; set; }
}
