/*
 * Carries a client's weight and wind-speed limits, keyed by client id.
 */
namespace Zalvotia.Ics.Gantry.Clients.Dtos;

public class ClientSettingDto : EntityDto<Guid>
{
    public double WeightLimit { get; set; }

    public double WindSpeedLimit { get; set; }
}
