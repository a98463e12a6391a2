/*
 * Stores one project row: dates, address, amount, status and region keys, a deletion record,
 * naming strings for drawing and WBS lists, and child collections. The collections cover reports,
 * drawings, photos, contacts, QC lists, warranty and concrete records. The constructor fills all
 * 32 collections with an empty HashSet, so a new project can take children at once. Nullable key
 * ints sit beside matching references to the client company, manager, status, region, contract and
 * country.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.projects, mapped by ProjectConfiguration.
    /// </summary>
    public class Project : ChangeLoggerBase
    {
        /// <summary>
        /// When a collection property is added, it also needs its line here. Otherwise it stays
        /// null on new instances, and an Add call on it throws NullReferenceException.
        /// </summary>
        public Project()
        {
            DailyReports = new HashSet<DailyReport>();
            Deficiencies = new HashSet<Deficiency>();
            DeficiencyOccasions = new HashSet<DeficiencyOccasion>();
            Drawings = new HashSet<Drawing>();
            DrawingCustomAttributes = new HashSet<DrawingCustomAttribute>();
            DrawingDesigners = new HashSet<Designer>();
            DesignPhases = new HashSet<DesignPhase>();
            DesignStates = new HashSet<DesignState>();
            DrawingKinds = new HashSet<DrawingKind>();
            SendingItems = new HashSet<SendingItem>();
            DrawingTypes = new HashSet<DrawingType>();
            EmailLists = new HashSet<EmailList>();
            Machines = new HashSet<Machine>();
            MeetingTypes = new HashSet<MeetingType>();
            Photos = new HashSet<Photo>();
            Attachments = new HashSet<ProjectAttachment>();
            ProjectCompanies = new HashSet<ProjectCompany>();
            ContractingPointsOfContact = new HashSet<ProjectContractingPointOfContact>();
            Currencies = new HashSet<Currency>();
            ProjectEmployees = new HashSet<ProjectEmployee>();
            Letters = new HashSet<ProjectLetter>();
            Modifications = new HashSet<Modification>();
            ReportTemplates = new HashSet<ReportTemplate>();
            TechnicalPointsOfContact = new HashSet<ProjectTechnicalPointOfContact>();
            WBSItems = new HashSet<WBSItem>();
            QCLists = new HashSet<QCList>();
            Users = new HashSet<User>();
            VisibleProjects = new HashSet<VisibleProject>();
            Warranty = new HashSet<Warranty>();
            ConcreteDeliverySlips = new HashSet<ConcreteDeliverySlip>();
            ConcretePlacements = new HashSet<ConcretePlacement>();
            ConcreteRegisterItems = new HashSet<Concrete>();
        }

        public int ID { get; set; }
        public DateTime? AwardDate { get; set; }
        public DateTime? ActualStartDate { get; set; }
        public DateTime? ContractualEndDate { get; set; }
        public string CostAccount { get; set; }
        public string Name { get; set; }
        public string ProjectNumber { get; set; }
        public DateTime? ContractualStartDate { get; set; }
        public int? StatusID { get; set; }
        public DateTime? ActualEndDate { get; set; }
        public string Comments { get; set; }
        public string Town { get; set; }
        /// <summary>
        /// Deleted, ReasonDeleted, DateDeleted and UserDeleted record a deletion on the row itself.
        /// They are plain auto-properties, so setting Deleted does not fill the other three.
        /// </summary>
        public bool Deleted { get; set; }
        public string ReasonDeleted { get; set; }
        public DateTime? DateDeleted { get; set; }
        public string UserDeleted { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Street { get; set; }
        public string Zip { get; set; }
        public string Description { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string LocationName { get; set; }
        /// <summary>
        /// Amount is a non-nullable decimal, so an amount never entered reads as 0.
        /// </summary>
        public decimal Amount { get; set; }
        public string DrawingNumberDefinition { get; set; }
        public int? CountryID { get; set; }
        public bool IsJointVenture { get; set; }
        public string Address3 { get; set; }
        public int? ProjectManagerID { get; set; }
        public int? RegionID { get; set; }
        public string SolicitationNumber { get; set; }
        public int? ContractID { get; set; }
        /// <summary>
        /// IsNew, InArchive and IsInitialized are independent flags that all start false; nothing
        /// here links them.
        /// </summary>
        public bool IsNew { get; set; }
        public bool InArchive { get; set; }
        /// <summary>
        /// PercentComplete is a plain int here, while Performance.PercentComplete is nullable. No
        /// range is checked, so any int can be stored.
        /// </summary>
        public int PercentComplete { get; set; }
        public bool IsInitialized { get; set; }
        /// <summary>
        /// These name strings pair by name with the WBSItems, DrawingKinds, DrawingTypes,
        /// DrawingCustomAttributes, DesignPhases and DesignStates collections. They are plain text,
        /// and nothing in this class ties them to those collections.
        /// </summary>
        public string WBSName { get; set; }
        public string DrawingKindsName { get; set; }
        public string DrawingTypesName { get; set; }
        public string DrawingCustomAttributesName { get; set; }
        public string DesignPhasesName { get; set; }
        public string DesignStatesName { get; set; }
        /// <summary>
        /// ClientID matches Client, which is a Company reference, whereas Opportunity.Client is a
        /// string.
        /// </summary>
        public int? ClientID { get; set; }

        public virtual ICollection<DailyReport> DailyReports { get; set; }
        public virtual ICollection<Deficiency> Deficiencies { get; set; }
        public virtual ICollection<DeficiencyOccasion> DeficiencyOccasions { get; set; }
        public virtual ICollection<Drawing> Drawings { get; set; }
        public virtual ICollection<DrawingCustomAttribute> DrawingCustomAttributes { get; set; }
        /// <summary>
        /// DrawingDesigners holds Designer entities under a property name that differs from the
        /// type.
        /// </summary>
        public virtual ICollection<Designer> DrawingDesigners { get; set; }
        public virtual ICollection<DesignPhase> DesignPhases { get; set; }
        public virtual ICollection<DesignState> DesignStates { get; set; }
        public virtual ICollection<DrawingKind> DrawingKinds { get; set; }
        /// <summary>
        /// SendingItems is typed to the base SendingItem, and OutgoingSendingItem derives from it,
        /// so outgoing items can sit in this collection.
        /// </summary>
        public virtual ICollection<SendingItem> SendingItems { get; set; }
        public virtual ICollection<DrawingType> DrawingTypes { get; set; }
        public virtual ICollection<EmailList> EmailLists { get; set; }
        public virtual ICollection<Machine> Machines { get; set; }
        public virtual ICollection<MeetingType> MeetingTypes { get; set; }
        public virtual ICollection<Photo> Photos { get; set; }
        public virtual ICollection<ProjectAttachment> Attachments { get; set; }
        public virtual ICollection<ProjectCompany> ProjectCompanies { get; set; }
        public virtual ICollection<ProjectContractingPointOfContact> ContractingPointsOfContact { get; set; }
        public virtual ICollection<Currency> Currencies { get; set; }
        public virtual ICollection<ProjectEmployee> ProjectEmployees { get; set; }
        public virtual ICollection<ProjectLetter> Letters { get; set; }
        public virtual ICollection<Modification> Modifications { get; set; }
        public virtual ICollection<ReportTemplate> ReportTemplates { get; set; }
        public virtual ICollection<ProjectTechnicalPointOfContact> TechnicalPointsOfContact { get; set; }
        public virtual ICollection<WBSItem> WBSItems { get; set; }
        public virtual ICollection<QCList> QCLists { get; set; }
        public virtual ICollection<User> Users { get; set; }
        public virtual ICollection<VisibleProject> VisibleProjects { get; set; }
        /// <summary>
        /// Warranty is a collection despite its singular name.
        /// </summary>
        public virtual ICollection<Warranty> Warranty { get; set; }
        public virtual ICollection<ConcreteDeliverySlip> ConcreteDeliverySlips { get; set; }
        public virtual ICollection<ConcretePlacement> ConcretePlacements { get; set; }
        /// <summary>
        /// ConcreteRegisterItems holds Concrete entities.
        /// </summary>
        public virtual ICollection<Concrete> ConcreteRegisterItems { get; set; }
        public virtual Company Client { get; set; }
        public virtual Employee ProjectManager { get; set; }
        public virtual ProjectStatus Status { get; set; }
        public virtual Region Region { get; set; }
        public virtual Contract Contract { get; set; }
        public virtual Country Country { get; set; }
    }
}
