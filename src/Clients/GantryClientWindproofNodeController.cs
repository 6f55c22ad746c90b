/*
 * Serves HTTP endpoints for the windproof nodes of gantry clients in the same pass-through form as
 * the rail clamp node controller, forwarding each call to the injected service. It differs by
 * taking a nullable client id for the per-client list and its own request DTO for the paged list.
 */
using Zalvotia.Ics.Gantry.Clients.Dtos;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.AspNetCore.Mvc;


namespace Zalvotia.Ics.Gantry.Clients
{
    [RemoteService(Name = "GantryGantryClientWindproofNode")]
    [Route("/api/ics/gantry/clients/windproof-node")]
    public class GantryClientWindproofNodeController :GantryController,
        IGantryClientWindproofNodeAppService
    {
        /// <summary>
        /// Injected once through the constructor and shared by every action.
        /// </summary>
        private readonly IGantryClientWindproofNodeAppService _service;

        public GantryClientWindproofNodeController(IGantryClientWindproofNodeAppService service)
        {
            _service = service;
        }

        /// <summary>
        /// 获取GantryClientWindproofNode节点列表
        /// </summary>
        /// <param name="clientId">GantryClient客户端ID</param>
        [HttpGet]
        [Route("list/{clientId}")]
        public virtual Task<ListResultDto<GantryClientWindproofNodeDto>> GetAllListAsync(Guid? clientId)
        {
            // The nullable clientId is passed through unchanged, but the route template still
            // requires a segment after list/.
            return _service.GetAllListAsync(clientId);
        }


        [HttpPost]
        [Route("")]
        public virtual Task<GantryClientWindproofNodeDto> CreateAsync(CreateUpdateGantryClientWindproofNodeDto input)
        {
            return _service.CreateAsync(input);
        }

        [HttpPut]
        [Route("{id}")]
        public virtual Task<GantryClientWindproofNodeDto> UpdateAsync(Guid id, CreateUpdateGantryClientWindproofNodeDto input)
        {
            // The id is taken from the path and the node data from the body, so the same DTO type
            // works for both create and update.
            return _service.UpdateAsync(id,input);
        }

        [HttpDelete]
        [Route("{id}")]
        public virtual Task DeleteAsync(Guid id)
        {
            return _service.DeleteAsync(id);
        }

        [HttpGet]
        [Route("{id}")]
        public virtual Task<GantryClientWindproofNodeDto> GetAsync(Guid id)
        {
            return _service.GetAsync(id);
        }

        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<GantryClientWindproofNodeDto>> GetListAsync(GantryClientWindproofNodeRequestDto input)
        {
            // Takes a windproof-specific request type instead of the
            // PagedAndSortedResultRequestDto used by the other two controllers, and hands it to
            // the service unchanged.
            return _service.GetListAsync(input);
        }
    }
}
