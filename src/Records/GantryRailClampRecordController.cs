/*
 * Read-only HTTP endpoints for rail clamp records under /api/ics/gantry/records/rail-clamp-record.
 * Each one passes its arguments unchanged to IGantryRailClampRecordAppService, and the interface
 * it implements fixes which actions exist.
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
    [RemoteService(Name = "GantryGantryRailClampRecord")]
    [Route("/api/ics/gantry/records/rail-clamp-record")]
    public class GantryRailClampRecordController : GantryController, IGantryRailClampRecordAppService
    {
        private readonly IGantryRailClampRecordAppService _service;

        public GantryRailClampRecordController(IGantryRailClampRecordAppService service)
        {
            _service = service;
        }

        [HttpGet]
        [Route("{id}")]
        public virtual Task<GantryRailClampRecordDto> GetAsync(Guid id)
        {
            return _service.GetAsync(id);
        }

        /// <summary>
        /// This takes the plain PagedAndSortedResultRequestDto, so only SkipCount, MaxResultCount
        /// and Sorting are read from the query string and no record filter is accepted.
        /// </summary>
        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<GantryRailClampRecordDto>> GetListAsync(PagedAndSortedResultRequestDto input)
        {
            return _service.GetListAsync(input);
        }

    }
}
