using Zalvotia.Ics.Gantry.Records.Dtos;

namespace Zalvotia.Ics.Gantry.Records;

public interface IGantryRailClampRecordAppService : IReadOnlyAppService<GantryRailClampRecordDto, Guid, PagedAndSortedResultRequestDto>
{
}
