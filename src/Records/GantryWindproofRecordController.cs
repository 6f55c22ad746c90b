/*
 * Read-only HTTP endpoints for windproof records under /api/ics/gantry/records/windproof-record. A
 * caller can fetch one record by Guid or a filtered page, and both calls are forwarded unchanged
 * to IGantryWindproofRecordAppService. Implementing that interface keeps these actions in step
 * with it.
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
    [RemoteService(Name = "GantryGantryWindproofRecord")]
    [Route("/api/ics/gantry/records/windproof-record")]
    public class GantryWindproofRecordController : GantryController, IGantryWindproofRecordAppService
    {
        private readonly IGantryWindproofRecordAppService _service;

        public GantryWindproofRecordController(IGantryWindproofRecordAppService service)
        {
            _service = service;
        }

        [HttpGet]
        [Route("{id}")]
        public virtual Task<GantryWindproofRecordDto> GetAsync(Guid id)
        {
            return _service.GetAsync(id);
        }

        /// <summary>
        /// The filter and paging fields of GantryWindproofRecordRequestDto bind from the query
        /// string, and matching is left to the service.
        /// </summary>
        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<GantryWindproofRecordDto>> GetListAsync(GantryWindproofRecordRequestDto input)
        {
            return _service.GetListAsync(input);
        }

    }
}
