/*
 * Combo-box filters for towns and microregions, narrowing the base grid request by country and by
 * lists of region Ids.
 */
namespace TALDAREN.DTO;

public class TownComboBoxFilterDto : BaseFilterDto
{
    public int CountryId { get; set; }

    public List<int> Macroregions { get; set; }

    public List<int> Microregions { get; set; }
}

public class MicroregionComboBoxFilterDto : BaseFilterDto
{
    public int Country { get; set; }

    public List<int> Macroregions { get; set; }
}
