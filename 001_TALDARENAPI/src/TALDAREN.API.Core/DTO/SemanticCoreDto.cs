/*
 * Describes one semantic core keyword row for the grid, with its frequency figures and with the
 * SEO subcluster, pipeline status and way type flattened into ids, names and numbers. The filter
 * narrows rows by keyword text and by lists of cluster, subcluster, status, way type and frequency
 * category values.
 */
using TALDAREN.Common.Enums;

namespace TALDAREN.DTO;

public class SemanticCoreDto : BaseDto
{
    public string Keywords { get; set; }

    /// <summary>
    /// Nullable, so a keyword may have no frequency category.
    /// </summary>
    public FrequencyCategory? FrequencyCategory { get; set; }

    public string GeoDependency { get; set; }

    public int BaseFrequency { get; set; }

    public int AccurateFrequency { get; set; }

    public int? SeoSubClusterId { get; set; }

    public string SeoSubClusterName { get; set; }

    public int? PipelineStatusId { get; set; }

    public string PipelineStatusName { get; set; }

    public string PipelineStatusColor { get; set; }

    public int? WayTypeId { get; set; }

    public string WayTypeName { get; set; }

    /// <summary>
    /// Way type money figures are non-nullable ints, so a row without a way type still carries
    /// numbers for them.
    /// </summary>
    public int WayTypeAverageProfitPerOrder { get; set; }

    public int WayTypeMaxMarketingBudget { get; set; }

    public int WayTypeMaxLeadPrice { get; set; }

    public int WayTypeMaxVisitorPrice { get; set; }

    public DateTime CreatedOn { get; set; }

    public string CreatedByName { get; set; }
}

public class SemanticCoreFilterDto : BaseFilterDto
{
    public string Keywords { get; set; }

    /// <summary>
    /// Every list filter is a nullable list with no initial value.
    /// </summary>
    public List<int> SeoClusters { get; set; }

    public List<int> SeoSubClusters { get; set; }

    public List<int> PipelineStatuses { get; set; }

    public List<int> WayTypes { get; set; }

    public List<FrequencyCategory> FrequencyCategories { get; set; }
}
