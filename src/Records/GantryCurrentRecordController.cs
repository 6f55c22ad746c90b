/*
 * CRUD endpoints for current records under /api/ics/gantry/records/current-record. Each one
 * forwards its arguments to IGantryCurrentRecordAppService and returns that service's task
 * unchanged. Unlike the other record controllers, ids here are strings, so any path segment binds
 * as an id and nothing checks its format at this layer.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.Gantry.Records.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Content;

namespace Zalvotia.Ics.Gantry.Records
{
    [RemoteService(Name = "GantryGantryCurrentRecord")]
    [Route("/api/ics/gantry/records/current-record")]
    public class GantryCurrentRecordController : GantryController, IGantryCurrentRecordAppService
    {
        private readonly IGantryCurrentRecordAppService _service;

        public GantryCurrentRecordController(IGantryCurrentRecordAppService service)
        {
            _service = service;
        }

        /// <summary>
        /// The id comes from the route and is passed alongside the input DTO, and nothing here
        /// compares it with values inside the DTO.
        /// </summary>
        [HttpPut]
        [Route("{id}")]
        public virtual Task<GantryCurrentRecordDto> UpdateAsync(string id, CreateUpdateGantryCurrentRecordDto input)
        {
            return _service.UpdateAsync(id, input);
        }

        [HttpPost]
        [Route("")]
        public virtual Task<GantryCurrentRecordDto> CreateAsync(CreateUpdateGantryCurrentRecordDto input)
        {
            return _service.CreateAsync(input);
        }

        [HttpDelete]
        [Route("{id}")]
        public virtual Task DeleteAsync(string id)
        {
            return _service.DeleteAsync(id);
        }

        [HttpGet]
        [Route("{id}")]
        public virtual Task<GantryCurrentRecordDto> GetAsync(string id)
        {
            return _service.GetAsync(id);
        }

        /// <summary>
        /// Paging and sorting fields bind from the query string.
        /// </summary>
        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<GantryCurrentRecordDto>> GetListAsync(PagedAndSortedResultRequestDto input)
        {
            return _service.GetListAsync(input);
        }

    }
}
