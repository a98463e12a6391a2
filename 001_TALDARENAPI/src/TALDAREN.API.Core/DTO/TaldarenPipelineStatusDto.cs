/*
 * Carries pipeline statuses and SEO subclusters for editing and grids, with required, labelled
 * names checked by data annotations, plus filters by pipeline and entity type or by SEO cluster.
 */
using System.ComponentModel.DataAnnotations;
using TALDAREN.Common.Enums;

namespace TALDAREN.DTO;

public class TaldarenPipelineStatusDto : BaseDto
{
    [Required]
    [Display(Name = "Название")]
    public string Name { get; set; }

    /// <summary>
    /// Required on an object, so validation rejects only a null pipeline, not one with an unset Id.
    /// </summary>
    [Required]
    [Display(Name = "Воронка")]
    public SimpleDto Pipeline { get; set; }

    /// <summary>
    /// Color is given both as a nullable id and as its value string.
    /// </summary>
    public int? ColorId { get; set; }

    public string ColorValue { get; set; }

    /// <summary>
    /// IsStart and IsEnd are independent bools, so nothing here stops a status from being both.
    /// </summary>
    public bool IsStart { get; set; }

    public bool IsEnd { get; set; }

    public int SortIndex { get; set; }

    public int Weight { get; set; }

    public string ToDo { get; set; }

    public DateTime CreatedOn { get; set; }

    public string CreatedByName { get; set; }
}

public class TaldarenPipelineStatusFilterDto : BaseFilterDto
{
    public List<int> Pipelines { get; set; }

    public EntityType? Type { get; set; }
}

public class TaldarenSeoSubClusterDto : BaseDto
{
    [Required]
    [Display(Name = "Название")]
    public string Name { get; set; }

    /// <summary>
    /// The cluster appears both as a plain id and as a SimpleDto with its name.
    /// </summary>
    public int SeoClusterId { get; set; }

    public SimpleDto SeoCluster { get; set; }

    public SimpleDto Priority { get; set; }

    public string PriorityColor { get; set; }

    public SimpleDto Employee { get; set; }

    public int Weight { get; set; }

    public int Time { get; set; }

    public int Budget { get; set; }

    /// <summary>Id весов должностей</summary>
    public List<int> HoldingPostWeights { get; set; } = new();

    /// <summary>Должности с весами: "Должность: вес"</summary>
    public List<string> HoldingPostWeightNames { get; set; } = new();

    /// <summary>
    /// Creation time and creator name are read-out fields next to the editable ones.
    /// </summary>
    public DateTime CreatedOn { get; set; }

    public string CreatedByName { get; set; }
}

public class TaldarenSeoSubClusterFilterDto : BaseFilterDto
{
    /// <summary>
    /// Nullable list of SEO cluster ids to narrow the grid.
    /// </summary>
    public List<int> SeoClusters { get; set; }
}
