/*
 * HTTP read endpoints for gantry records under /api/ics/gantry/records/record. They return one
 * record, the latest record for a device, a filtered page and two report lists. Each action
 * forwards its input to IGantryRecordAppService and returns the service's task unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.Gantry.Records.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Content;

namespace Zalvotia.Ics.Gantry.Records
{
    [RemoteService(Name = "GantryGantryRecord")]
    [Route("/api/ics/gantry/records/record")]
    public class GantryRecordController : GantryController, IGantryRecordAppService
    {
        private readonly IGantryRecordAppService _service;

        public GantryRecordController(IGantryRecordAppService service)
        {
            _service = service;
        }

        /// <summary>
        /// The literal current segment wins over {id} in route matching, so
        /// .../record/current?deviceNo=G1 lands here.
        /// </summary>
        [HttpGet]
        [Route("current")]
        public virtual Task<GantryRecordDto> GetCurrentAsync(string deviceNo)
        {
            return _service.GetCurrentAsync(deviceNo);
        }

        [HttpGet]
        [Route("{id}")]
        public virtual Task<GantryRecordDto> GetAsync(Guid id)
        {
            return _service.GetAsync(id);
        }

        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<GantryRecordDto>> GetListAsync(GantryRecordPagedAndSortedResultRequestDto input)
        {
            return _service.GetListAsync(input);
        }

        /// <summary>
        /// This returns a plain list rather than a page, so the whole result set goes out in one
        /// response. Unlike the other actions, it is not virtual.
        /// </summary>
        [HttpGet]
        [Route("report-list")]
        public Task<List<GantryRecordReportDto>> GetReportListAsync(GantryRecordReportRequestDto input)
        {
            return _service.GetReportListAsync(input);
        }

        [HttpGet]
        [Route("weight-report-list")]
        public virtual Task<List<GantryRecordWeightReportDto>> GetWeightReportListAsync(GantryRecordReportRequestDto input)
        {
            return _service.GetWeightReportListAsync(input);
        }

    }
}
