/*
 * Client as returned; its limits are read through ClientSettingDto instead.
 */
namespace Zalvotia.Ics.Gantry.Clients.Dtos;

public class GantryClientDto : EntityDto<Guid>
{
    public string DeviceNo { get; set; }

    public string Name { get; set; }
}
