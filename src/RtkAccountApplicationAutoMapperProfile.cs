/*
 * AutoMapper profile that maps entities to output DTOs and the create/update DTO onto the entity,
 * with validation that checks every DTO member.
 */
using Zalvotia.Iov.RtkAccount.Accounts;
using Zalvotia.Iov.RtkAccount.Accounts.Dtos;
using AutoMapper;

namespace Zalvotia.Iov.RtkAccount;

public class RtkAccountApplicationAutoMapperProfile : Profile
{
    public RtkAccountApplicationAutoMapperProfile()
    {
        CreateMap<RtkAccountManagement, RtkAccountManagementDto>();
        CreateMap<CreateUpdateRtkAccountManagementDto, RtkAccountManagement>(MemberList.Source);
    }
}
