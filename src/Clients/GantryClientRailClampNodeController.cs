/*
 * Serves HTTP endpoints for rail clamp nodes that belong to a gantry client, forwarding every
 * action to the injected node service and returning its task as is. Nodes are listed per client
 * through the client id in the path. Single nodes are created, updated, deleted and read by their
 * own id.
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
    [RemoteService(Name = "GantryGantryClientRailClampNode")]
    [Route("/api/ics/gantry/clients/rail-clamp-node")]
    public class GantryClientRailClampNodeController :GantryController,
        IGantryClientRailClampNodeAppService
    {
        /// <summary>
        /// Injected once through the constructor, and all actions share this instance.
        /// </summary>
        private readonly IGantryClientRailClampNodeAppService _service;

        public GantryClientRailClampNodeController(IGantryClientRailClampNodeAppService service)
        {
            _service = service;
        }

        /// <summary>
        /// 获取GantryClientRailClampNode节点列表
        /// </summary>
        /// <param name="clientId">GantryClient客户端ID</param>
        [HttpGet]
        [Route("list/{clientId}")]
        public virtual Task<ListResultDto<GantryClientRailClampNodeDto>> GetAllListAsync(Guid clientId)
        {
            // Unlike GetListAsync, this takes no paging input and returns every node for the given
            // client in a ListResultDto.
            return _service.GetAllListAsync(clientId);
        }


        [HttpPost]
        [Route("")]
        public virtual Task<GantryClientRailClampNodeDto> CreateAsync(CreateUpdateGantryClientRailClampNodeDto input)
        {
            return _service.CreateAsync(input);
        }

        [HttpPut]
        [Route("{id}")]
        public virtual Task<GantryClientRailClampNodeDto> UpdateAsync(Guid id, CreateUpdateGantryClientRailClampNodeDto input)
        {
            // The id comes from the path and is passed together with the body, which lets the same
            // CreateUpdate DTO serve both creation and update.
            return _service.UpdateAsync(id,input);
        }

        [HttpDelete]
        [Route("{id}")]
        public virtual Task DeleteAsync(Guid id)
        {
            return _service.DeleteAsync(id);
        }

        /// <summary>
        /// 获取GantryClientRailClampNode
        /// </summary>
        [HttpGet]
        [Route("{id}")]
        public virtual Task<GantryClientRailClampNodeDto> GetAsync(Guid id)
        {
            return _service.GetAsync(id);
        }

        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<GantryClientRailClampNodeDto>> GetListAsync(PagedAndSortedResultRequestDto input)
        {
            // Paging and sorting values come from the request and are passed straight through, and
            // the service returns a PagedResultDto holding a total count and the items of one
            // page.
            return _service.GetListAsync(input);
        }
    }
}
