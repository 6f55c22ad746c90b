using Zalvotia.Ics.Gantry.Records.Dtos;

namespace Zalvotia.Ics.Gantry.Records;

public interface IGantryAlarmRecordAppService : IReadOnlyAppService<GantryAlarmRecordDto, Guid, GantryAlarmRecordRequestDto>
{
}
