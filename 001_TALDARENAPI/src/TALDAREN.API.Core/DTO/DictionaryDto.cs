/*
 * Small reference shapes: back-office clusters and vehicles, holding posts and their weights,
 * transport types, pipelines bound to an entity type, SEO clusters and site menus.
 */
using System.ComponentModel.DataAnnotations;
using TALDAREN.Common.Enums;

namespace TALDAREN.DTO;

public class ClusterDto : BaseDto
{
    /// <summary>
    /// A reference kept apart from the record's own Id inherited from BaseDto.
    /// </summary>
    public int? ClusterId { get; set; }
}

public class BackClusterTransportVehicleDto : BaseDto
{
    public string Name { get; set; }

    /// <summary>
    /// Held as text, not as a number.
    /// </summary>
    public string SequenceNumber { get; set; }

    public int? VehicleTypeId { get; set; }
}

public class HoldingPostDto : BaseDto
{
    /// <summary>
    /// Required and Display come from DataAnnotations; Display supplies the field name that
    /// validation messages show.
    /// </summary>
    [Required]
    [Display(Name = "Название")]
    public string Name { get; set; }
}

public class HoldingPostWeightDto : BaseDto
{
    public HoldingPostDto HoldingPost { get; set; }

    public int Weight { get; set; }
}

public class TransportTypeDto : BaseDto
{
    public string Name { get; set; }
}

public class TaldarenPipelineDto : BaseDto
{
    public string Name { get; set; }

    public EntityType Type { get; set; }

    public DateTime CreatedOn { get; set; }
}

public class TaldarenSeoClusterDto : BaseDto
{
    public string Name { get; set; }

    public DateTime CreatedOn { get; set; }
}

public class SiteMenuDto : BaseDto
{
    public int? PageId { get; set; }

    public int? SiteNetworkId { get; set; }
}
