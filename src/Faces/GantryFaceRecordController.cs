/*
 * Exposes face records over HTTP under /api/ics/gantry/faces/record. Each action forwards its
 * arguments unchanged to the injected IGantryFaceRecordAppService and returns that service's task,
 * so all rules and storage sit behind the interface. The class also implements that interface, so
 * any member added to it needs a matching action here.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.Gantry.Faces.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Content;

namespace Zalvotia.Ics.Gantry.Faces
{
    [RemoteService(Name = "GantryGantryFaceRecord")]
    [Route("/api/ics/gantry/faces/record")]
    public class GantryFaceRecordController : GantryController, IGantryFaceRecordAppService
    {
        private readonly IGantryFaceRecordAppService _service;

        public GantryFaceRecordController(IGantryFaceRecordAppService service)
        {
            _service = service;
        }

        /// <summary>
        /// The literal current segment outranks the {id} parameter in route matching, so GET
        /// .../record/current?deviceNo=A1 reaches this action rather than GetAsync.
        /// </summary>
        [HttpGet]
        [Route("current")]
        public virtual Task<GantryFaceRecordDto> GetCurrentAsync(string deviceNo)
        {
            return _service.GetCurrentAsync(deviceNo);
        }

        [HttpPost]
        [Route("")]
        public virtual Task<GantryFaceRecordDto> CreateAsync(CreateUpdateGantryFaceRecordDto input)
        {
            return _service.CreateAsync(input);
        }

        [HttpPut]
        [Route("{id}")]
        public virtual Task<GantryFaceRecordDto> UpdateAsync(Guid id, CreateUpdateGantryFaceRecordDto input)
        {
            return _service.UpdateAsync(id, input);
        }

        [HttpDelete]
        [Route("{id}")]
        public virtual Task DeleteAsync(Guid id)
        {
            return _service.DeleteAsync(id);
        }

        [HttpGet]
        [Route("{id}")]
        public virtual Task<GantryFaceRecordDto> GetAsync(Guid id)
        {
            return _service.GetAsync(id);
        }

        /// <summary>
        /// Paging and sorting fields such as SkipCount and MaxResultCount bind from the query
        /// string.
        /// </summary>
        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<GantryFaceRecordDto>> GetListAsync(PagedAndSortedResultRequestDto input)
        {
            return _service.GetListAsync(input);
        }
    }
}
