/*
 * Read-only HTTP endpoints for alarm records under /api/ics/gantry/records/alarm-record. A caller
 * can fetch one record by Guid or a filtered page, and both calls are forwarded unchanged to
 * IGantryAlarmRecordAppService.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.Gantry.Records.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Content;

namespace Zalvotia.Ics.Gantry.Records
{
    [RemoteService(Name = "GantryGantryAlarmRecord")]
    [Route("/api/ics/gantry/records/alarm-record")]
    public class GantryAlarmRecordController : GantryController, IGantryAlarmRecordAppService
    {
        private readonly IGantryAlarmRecordAppService _service;

        public GantryAlarmRecordController(IGantryAlarmRecordAppService service)
        {
            _service = service;
        }

        [HttpGet]
        [Route("{id}")]
        public virtual Task<GantryAlarmRecordDto> GetAsync(Guid id)
        {
            return _service.GetAsync(id);
        }

        /// <summary>
        /// The filter and paging fields of GantryAlarmRecordRequestDto bind from the query string,
        /// and the service decides which records match.
        /// </summary>
        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<GantryAlarmRecordDto>> GetListAsync(GantryAlarmRecordRequestDto input)
        {
            return _service.GetListAsync(input);
        }

    }
}
