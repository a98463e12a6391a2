/*
 * Registers AutoMapper maps for sites, networks, menus, semantic cores, page reports, description
 * pages, pipeline statuses and SEO sub-clusters. Toward DTOs, names and colors are read from
 * nested references with a null check at each step. Ids come from the loaded reference, or else
 * from its column. Toward entities, references become id-only stubs when the id is positive,
 * CreatedBy is ignored, and some maps fill an unset CreatedOn with the current UTC time.
 */
using AutoMapper;
using TALDAREN.API.Core.Models;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Mapping;

/// <summary>
///     Отображения сайтов, меню, Seo, отчётов по страницам, описаний страниц и воронок
/// </summary>
public class SiteMappingProfile : Profile
{
    public SiteMappingProfile()
    {
        // Both map by same-named members only.
        CreateMap<BackOfficeClient, BackOfficeClientDto>();
        CreateMap<Employee, EmployeeDto>();

        // Town-derived fields are null when the site has no Town or lacks the needed Town link,
        // and Photos are ignored. Include makes the Site to SiteDto map reuse these member
        // settings.
        CreateMap<Site, SiteContentDto>()
            .ForMember(d => d.MicroregionId, o => o.MapFrom(s => s.Town != null ? s.Town.MicroregionId : null))
            .ForMember(d => d.MicroregionName, o => o.MapFrom(s => s.Town != null && s.Town.Microregion != null ? s.Town.Microregion.Name : null))
            .ForMember(d => d.CityType, o => o.MapFrom(s => s.Town != null && s.Town.Type != null ? s.Town.Type.Name : null))
            .ForMember(d => d.CreatedByName, o => o.MapFrom(s => s.CreatedBy != null && s.CreatedBy.Client != null ? s.CreatedBy.Client.Name : null))
            .ForMember(d => d.Photos, o => o.Ignore())
            .Include<Site, SiteDto>();
        CreateMap<Site, SiteDto>();
        // Town, SiteNetwork and CreatedBy are ignored, so mapping onto a loaded site leaves those
        // references as they were.
        CreateMap<SiteContentDto, Site>()
            .ForMember(d => d.Town, o => o.Ignore())
            .ForMember(d => d.SiteNetwork, o => o.Ignore())
            .ForMember(d => d.CreatedBy, o => o.Ignore());
        // Сеть как содержимое сайта: она сама - своя сеть
        CreateMap<SiteNetwork, SiteContentDto>()
            .ForMember(d => d.SiteNetworkId, o => o.MapFrom(s => s.Id))
            .ForMember(d => d.SiteNetworkName, o => o.MapFrom(s => s.Name))
            .ForMember(d => d.Photos, o => o.Ignore())
            .Include<SiteNetwork, SiteNetworkDto>();
        // Inherits the member settings of the SiteNetwork to SiteContentDto map through its
        // Include.
        CreateMap<SiteNetwork, SiteNetworkDto>();

        // Родитель пункта меню - без его дочерних пунктов (без циклов)
        CreateMap<SiteMapNode, SiteMapNodeDto>()
            .ForMember(d => d.Parent, o => o.MapFrom(s => s.Parent == null ? null : new SiteMapNodeDto { Id = s.Parent.Id, Title = s.Parent.Title }));
        // A missing parent, or one with Id 0, yields null for both Parent and ParentId. Otherwise
        // Parent {Id = 7} gives an id-only stub 7 and ParentId 7.
        CreateMap<SiteMapNodeDto, SiteMapNode>()
            .ForMember(d => d.Parent, o => o.MapFrom(s => s.Parent == null || s.Parent.Id == 0 ? null : new SiteMapNode { Id = s.Parent.Id }))
            .ForMember(d => d.ParentId, o => o.MapFrom(s => s.Parent == null || s.Parent.Id == 0 ? (int?)null : s.Parent.Id));

        // The color is null unless both the status and its Color are loaded.
        CreateMap<BackOfficeSemanticCore, SemanticCoreDto>()
            .ForMember(d => d.PipelineStatusColor, o => o.MapFrom(s => s.PipelineStatus != null && s.PipelineStatus.Color != null ? s.PipelineStatus.Color.ColorValue : null))
            .ForMember(d => d.CreatedByName, o => o.MapFrom(s => s.CreatedBy != null && s.CreatedBy.Client != null ? s.CreatedBy.Client.Name : null));

        // EntityId falls back to the report's own Id when EntityId is null. Region and country
        // names walk Site, Town and the region or Country, checking each for null. Semantic cores
        // become SimpleDto items named by Keywords, plus one string joined with "<br/>": "taxi"
        // and "bus" give "taxi<br/>bus".
        CreateMap<PageReport, PageReportDto>()
            .ForMember(d => d.EntityId, o => o.MapFrom(s => s.EntityId ?? s.Id))
            .ForMember(d => d.EntityTypeToString, o => o.MapFrom(s => s.EntityType.ToString()))
            .ForMember(d => d.SiteId, o => o.MapFrom(s => s.Site != null ? s.Site.Id : (int?)null))
            .ForMember(d => d.SiteUrl, o => o.MapFrom(s => s.Site != null ? s.Site.Url : null))
            .ForMember(d => d.SiteNetworkId, o => o.MapFrom(s => s.SiteNetwork != null ? s.SiteNetwork.Id : (int?)null))
            .ForMember(d => d.SiteNetworkEntityLink, o => o.MapFrom(s => s.SiteNetwork != null ? s.SiteNetwork.Name : null))
            .ForMember(d => d.TownCountryName, o => o.MapFrom(s => s.Site != null && s.Site.Town != null && s.Site.Town.Country != null ? s.Site.Town.Country.Name : null))
            .ForMember(d => d.MacroregionName, o => o.MapFrom(s => s.Site != null && s.Site.Town != null && s.Site.Town.Macroregion != null ? s.Site.Town.Macroregion.NameRus : null))
            .ForMember(d => d.MicroregionName, o => o.MapFrom(s => s.Site != null && s.Site.Town != null && s.Site.Town.Microregion != null ? s.Site.Town.Microregion.Name : null))
            .ForMember(d => d.CityType, o => o.MapFrom(s => s.Site != null && s.Site.Town != null && s.Site.Town.Type != null ? s.Site.Town.Type.Name : null))
            .ForMember(d => d.PriorityId, o => o.MapFrom(s => s.Priority != null ? s.Priority.Id : s.PriorityId))
            .ForMember(d => d.PriorityColor, o => o.MapFrom(s => s.Priority != null && s.Priority.Color != null ? s.Priority.Color.ColorValue : null))
            .ForMember(d => d.TextQualityPipelineStatusId, o => o.MapFrom(s => s.PipelineStatus != null ? s.PipelineStatus.Id : s.TextQualityPipelineStatusId))
            .ForMember(d => d.TextQualityPipelineStatusName, o => o.MapFrom(s => s.PipelineStatus != null ? s.PipelineStatus.Name : null))
            .ForMember(d => d.TextQualityPipelineStatusColor, o => o.MapFrom(s => s.PipelineStatus != null && s.PipelineStatus.Color != null ? s.PipelineStatus.Color.ColorValue : null))
            .ForMember(d => d.ResponsibleId, o => o.MapFrom(s => s.Responsible != null ? s.Responsible.Id : s.ResponsibleId))
            .ForMember(d => d.ResponsibleName, o => o.MapFrom(s => s.Responsible != null && s.Responsible.Client != null ? s.Responsible.Client.Name : null))
            .ForMember(d => d.SemanticCores, o => o.MapFrom(s => s.SemanticCores.Select(c => new SimpleDto { Id = c.Id, Name = c.Keywords })))
            .ForMember(d => d.SemanticCoresToString, o => o.MapFrom(s => string.Join("<br/>", s.SemanticCores.Select(c => c.Keywords))))
            .ForMember(d => d.CreatedByName, o => o.MapFrom(s => s.CreatedBy != null && s.CreatedBy.Client != null ? s.CreatedBy.Client.Name : null));
        // A null UniqueText becomes false, and PipelineStatus and CreatedBy are ignored. Site,
        // SiteNetwork, Priority and Responsible become stubs only for positive ids. Semantic cores
        // are rebuilt as stubs whose Keywords come from each item's Name, reversing the read map.
        CreateMap<PageReportDto, PageReport>()
            .ForMember(d => d.UniqueText, o => o.MapFrom(s => s.UniqueText ?? false))
            .ForMember(d => d.Site, o => o.MapFrom(s => s.SiteId > 0 ? new Site { Id = s.SiteId.Value } : null))
            .ForMember(d => d.SiteNetwork, o => o.MapFrom(s => s.SiteNetworkId > 0 ? new SiteNetwork { Id = s.SiteNetworkId.Value } : null))
            .ForMember(d => d.Priority, o => o.MapFrom(s => s.PriorityId > 0 ? new Priority { Id = s.PriorityId.Value } : null))
            .ForMember(d => d.Responsible, o => o.MapFrom(s => s.ResponsibleId > 0 ? new Employee { Id = s.ResponsibleId.Value } : null))
            .ForMember(d => d.PipelineStatus, o => o.Ignore())
            .ForMember(d => d.CreatedBy, o => o.Ignore())
            .ForMember(d => d.SemanticCores, o => o.MapFrom(s => s.SemanticCores.Select(c => new BackOfficeSemanticCore { Id = c.Id, Keywords = c.Name }).ToList()));

        // The priority color needs both Priority and its Color to be loaded.
        CreateMap<DescriptionPage, DescriptionPageDto>()
            .ForMember(d => d.PriorityId, o => o.MapFrom(s => s.Priority != null ? s.Priority.Id : s.PriorityId))
            .ForMember(d => d.PriorityColor, o => o.MapFrom(s => s.Priority != null && s.Priority.Color != null ? s.Priority.Color.ColorValue : null));
        // A Priority stub is created only for a positive PriorityId.
        CreateMap<DescriptionPageDto, DescriptionPage>()
            .ForMember(d => d.Priority, o => o.MapFrom(s => s.PriorityId > 0 ? new Priority { Id = s.PriorityId.Value } : null))
            .ForMember(d => d.CreatedBy, o => o.Ignore());

        // ColorId prefers the loaded Color's Id over the ColorId column.
        CreateMap<TaldarenPipelineStatus, TaldarenPipelineStatusDto>()
            .ForMember(d => d.ColorId, o => o.MapFrom(s => s.Color != null ? s.Color.Id : s.ColorId))
            .ForMember(d => d.ColorValue, o => o.MapFrom(s => s.Color != null ? s.Color.ColorValue : null))
            .ForMember(d => d.CreatedByName, o => o.MapFrom(s => s.CreatedBy != null && s.CreatedBy.Client != null ? s.CreatedBy.Client.Name : null));
        // A Pipeline stub is built only when the nested DTO exists and has a positive Id. A
        // default CreatedOn is replaced by DateTime.UtcNow at mapping time.
        CreateMap<TaldarenPipelineStatusDto, TaldarenPipelineStatus>()
            .ForMember(d => d.Pipeline, o => o.MapFrom(s => s.Pipeline != null && s.Pipeline.Id > 0 ? new TaldarenPipeline { Id = s.Pipeline.Id } : null))
            .ForMember(d => d.Color, o => o.MapFrom(s => s.ColorId > 0 ? new HtmlColor { Id = s.ColorId.Value } : null))
            .ForMember(d => d.CreatedOn, o => o.MapFrom(s => s.CreatedOn == default ? DateTime.UtcNow : s.CreatedOn))
            .ForMember(d => d.CreatedBy, o => o.Ignore());

        // SeoClusterId uses the loaded cluster, then the column, then 0. The employee's name is
        // the client name, or the login when there is no client. Weight names read "post: weight",
        // so post "Editor" with weight 3 gives "Editor: 3", and a missing post gives ": 3".
        CreateMap<TaldarenSeoSubCluster, TaldarenSeoSubClusterDto>()
            .ForMember(d => d.SeoClusterId, o => o.MapFrom(s => s.SeoCluster != null ? s.SeoCluster.Id : s.SeoClusterId ?? 0))
            .ForMember(d => d.PriorityColor, o => o.MapFrom(s => s.Priority != null && s.Priority.Color != null ? s.Priority.Color.ColorValue : null))
            .ForMember(d => d.Employee, o => o.MapFrom(s => s.Employee == null ? null
                : new SimpleDto { Id = s.Employee.Id, Name = s.Employee.Client != null ? s.Employee.Client.Name : s.Employee.Login }))
            .ForMember(d => d.HoldingPostWeights, o => o.MapFrom(s => s.HoldingPostWeights.Select(w => w.Id)))
            .ForMember(d => d.HoldingPostWeightNames, o => o.MapFrom(s => s.HoldingPostWeights.Select(w => (w.HoldingPost != null ? w.HoldingPost.Name : string.Empty) + ": " + w.Weight)))
            .ForMember(d => d.CreatedByName, o => o.MapFrom(s => s.CreatedBy != null && s.CreatedBy.Client != null ? s.CreatedBy.Client.Name : null));
        // HoldingPostWeights is ignored on the way back. SeoCluster, Priority and Employee become
        // id-only stubs for positive ids, and CreatedOn is filled as in the pipeline status map.
        CreateMap<TaldarenSeoSubClusterDto, TaldarenSeoSubCluster>()
            .ForMember(d => d.SeoCluster, o => o.MapFrom(s => s.SeoClusterId > 0 ? new TaldarenSeoCluster { Id = s.SeoClusterId } : null))
            .ForMember(d => d.Priority, o => o.MapFrom(s => s.Priority != null && s.Priority.Id > 0 ? new Priority { Id = s.Priority.Id } : null))
            .ForMember(d => d.Employee, o => o.MapFrom(s => s.Employee != null && s.Employee.Id > 0 ? new Employee { Id = s.Employee.Id } : null))
            .ForMember(d => d.HoldingPostWeights, o => o.Ignore())
            .ForMember(d => d.CreatedOn, o => o.MapFrom(s => s.CreatedOn == default ? DateTime.UtcNow : s.CreatedOn))
            .ForMember(d => d.CreatedBy, o => o.Ignore());
        CreateMap<TaldarenSeoSubClusterDto, SimpleDto>();
    }
}
