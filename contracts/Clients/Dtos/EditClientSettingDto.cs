/*
 * Input for SaveSettingAsync; Id picks the client whose limits change.
 */
namespace Zalvotia.Ics.Gantry.Clients.Dtos;

public class EditClientSettingDto : ClientSettingDto
{
}
