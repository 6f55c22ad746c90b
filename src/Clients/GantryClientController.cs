/*
 * Exposes gantry client operations over HTTP. Each action passes its arguments to the injected
 * application service and returns that service's task unchanged, so no validation, mapping or
 * state lives here. The controller implements the same interface it wraps, which keeps its action
 * signatures tied to the service contract.
 */
using Zalvotia.Ics.Gantry.Clients.Dtos;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.AspNetCore.Mvc;


namespace Zalvotia.Ics.Gantry.Clients
{
    [RemoteService(Name = "GantryGantryClient")]
    [Route("/api/ics/gantry/clients/client")]
    public class GantryClientController :GantryController,
        IGantryClientAppService
    {
        /// <summary>
        /// The only dependency, assigned once by the constructor through dependency injection and
        /// used by every action.
        /// </summary>
        private readonly IGantryClientAppService _service;

        public GantryClientController(IGantryClientAppService service)
        {
            _service = service;
        }


        /// <summary>
        /// ASP.NET Core routing ranks the literal "list" segment above the "{id}" template, so GET
        /// .../list reaches this action rather than GetAsync.
        /// </summary>
        [HttpGet]
        [Route("list")]
        public virtual Task<List<GantryClientDto>> GetAllListAsync()
        {
            return _service.GetAllListAsync();
        }

        [HttpGet]
        [Route("by-device-no")]
        public virtual Task<GantryClientDto> GetByDeviceNoAsync(string deviceNo)
        {
            // deviceNo is not in the route template, so it is bound from the request instead of
            // the path, for example .../by-device-no?deviceNo=A1.
            return _service.GetByDeviceNoAsync(deviceNo);
        }

        [HttpPost]
        [Route("")]
        public virtual Task<GantryClientDto> CreateAsync(CreateUpdateGantryClientDto input)
        {
            return _service.CreateAsync(input);
        }

        [HttpPut]
        [Route("{id}")]
        public virtual Task<GantryClientDto> UpdateAsync(Guid id, CreateUpdateGantryClientDto input)
        {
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
        public virtual Task<GantryClientDto> GetAsync(Guid id)
        {
            return _service.GetAsync(id);
        }

        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<GantryClientDto>> GetListAsync(PagedAndSortedResultRequestDto input)
        {
            return _service.GetListAsync(input);
        }
        [HttpGet]
        [Route("setting/{id}")]
        public Task<ClientSettingDto> GetSettingAsync(Guid id)
        {
            return _service.GetSettingAsync(id);
        }

        /// <summary>
        /// This save route carries no id, so anything that identifies the client must come from the
        /// posted DTO.
        /// </summary>
        [HttpPost]
        [Route("setting")]
        public Task<ClientSettingDto> SaveSettingAsync(EditClientSettingDto input)
        {
            return _service.SaveSettingAsync(input);
        }
    }
}
