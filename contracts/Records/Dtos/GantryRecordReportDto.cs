/*
 * One report row: a calendar day and how many records fell on it.
 */
namespace Zalvotia.Ics.Gantry.Records.Dtos;

public class GantryRecordReportDto
{
    public DateTime Date { get; set; }

    public int Count { get; set; }
}
