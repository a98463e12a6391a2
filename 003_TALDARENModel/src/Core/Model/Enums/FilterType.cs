/*
 * Kinds of filter available across modules, running from project fields such as status and client
 * to concrete test fields. IFilter pairs one of these kinds with a ModuleType.
 */
using System;

namespace TALDAREN.Model {
    #region Enum: FilterType

    [Serializable()]
    public enum FilterType {
        /// <summary>
        /// Values are numbered from zero in the order they are declared. Inserting a member shifts
        /// every later number, so any integer that was stored earlier would then read as a
        /// different filter.
        /// </summary>
        Status,
        Country,
        Client,
        BuildingType,
        ProjectManager,
        ContractType,
        TenderType,
        AwardedCompany,
        Region,
        Category,
        Town,
        Field,
        WBS,
        Location,
        Company,
        Occasion,
        Machine,
        Material,
        Designer,
        DeficiencyType,
        Causer,
        CauserStatus,
        CreatedBy,
        DrawingKind,
        DrawingType,
        DesignPhase,
        DesignState,
        Area,
        Usage,
        Date,
        Responsible,
        PhotoTaken,
        Contract,
        CostAccount,
        Priority,
        Project,
        CheckedBy, 
        ConstructionElement,
        MonitoringClass,
        PressureStrengthClass,
        ConcreteType,
        ConcreteCuring
    };

    #endregion
}
