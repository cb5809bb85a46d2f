/*
 * Empty marker type naming the localization resource; it has no members.
 */
namespace Zalvotia.Iov.RtkAccount.Localization;

public class RtkAccountResource
{
}
