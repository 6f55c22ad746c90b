/*
 * One report row: a calendar day and the summed weight of its records.
 */
namespace Zalvotia.Ics.Gantry.Records.Dtos;

public class GantryRecordWeightReportDto
{
    public DateTime Date { get; set; }

    public double Weight { get; set; }
}
