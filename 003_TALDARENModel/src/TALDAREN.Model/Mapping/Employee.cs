/*
 * Describes one employee: name, personal and contact data, identity and permit documents, and the
 * employee's company, department, country and language. Navigation collections reach the records
 * that name the employee in some role, from meetings, opportunities and deficiency occasions to
 * projects, time entries, to-do items and user accounts. The constructor fills each of them with
 * an empty HashSet, so a new employee can take related items before being stored.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.employees, mapped by EmployeeConfiguration.
    /// </summary>
    public class Employee : ChangeLoggerBase
    {
        /// <summary>
        /// Twenty-three collections are created here. A new collection property below needs its own
        /// line here, or it stays null on new instances.
        /// </summary>
        public Employee()
        {
            Instructions = new HashSet<Instruction>();
            DeficiencyOccasionattendees = new HashSet<DeficiencyOccasionAttendee>();
            DeficiencyOccasiondistributionlists = new HashSet<DeficiencyOccasionDistributionItem>();
            Certificates = new HashSet<Certificate>();
            MeetingAttendees = new HashSet<MeetingAttendee>();
            MeetingDistributionlists = new HashSet<MeetingDistributionItem>();
            MeetingItemsInitiated = new HashSet<MeetingItemBase>();
            MeetingItemsResponsible = new HashSet<MeetingItemBase>();
            OpportunitiesIdentified = new HashSet<Opportunity>();
            OpportunityProjectManagers = new HashSet<Opportunity>();
            OpportunityContractingPOCs = new HashSet<OpportunityContractingPointOfContact>();
            OpportunityItems = new HashSet<OpportunityItem>();
            OpportunityTechnicalPOCs = new HashSet<OpportunityTechnicalPointOfContact>();
            Photos = new HashSet<Photo>();
            ProjectContractingPOCs = new HashSet<ProjectContractingPointOfContact>();
            ProjectEmployees = new HashSet<ProjectEmployee>();
            ProjectTechnicalPOCs = new HashSet<ProjectTechnicalPointOfContact>();
            Projects = new HashSet<Project>();
            TimeDays = new HashSet<TimeDay>();
            TimeStandardtimes = new HashSet<TimeStandard>();
            TodoItemsCreated = new HashSet<TodoItem>();
            TodoItemsResponsible = new HashSet<TodoItem>();
            Users = new HashSet<User>();
        }

        public int ID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string Email { get; set; }
        public DateTime? Birthday { get; set; }
        public string PersonnelNumber { get; set; }
        public string Salutation { get; set; }
        public string HealthInsuranceNumber { get; set; }
        public string HomeStreet { get; set; }
        public string HomeZip { get; set; }
        public string HomeTown { get; set; }
        public int? LanguageID { get; set; }
        public string Title { get; set; }
        public string PassportNumber { get; set; }
        public DateTime? PassportValidUntil { get; set; }
        public string HealthInsurance { get; set; }
        public bool NotEU { get; set; }
        /// <summary>
        /// Deleted, DateDeleted, UserDeleted and ReasonDeleted describe a removal that keeps the
        /// row. Inactive is a separate flag, and nothing here links the two.
        /// </summary>
        public bool Deleted { get; set; }
        public DateTime? DateDeleted { get; set; }
        public string UserDeleted { get; set; }
        public string ReasonDeleted { get; set; }
        /// <summary>
        /// Each permit has a nullable date and a nullable Unlimited flag, so the flag has three
        /// states: true, false and unset. The class does not relate flag and date, so checks must
        /// read both.
        /// </summary>
        public DateTime? WorkPermitValidUntil { get; set; }
        public DateTime? ResidencePermitValidUntil { get; set; }
        public bool? WorkPermitUnlimited { get; set; }
        public bool? ResidencePermitUnlimited { get; set; }
        public string StandardCostAccount { get; set; }
        /// <summary>
        /// StartOvertime is a nullable long with no unit recorded here.
        /// </summary>
        public long? StartOvertime { get; set; }
        public int? CountryID { get; set; }
        /// <summary>
        /// CompanyID and DepartmentID are both nullable and set independently, while Department
        /// carries its own CompanyID. Nothing here makes the two company references agree.
        /// </summary>
        public int? CompanyID { get; set; }
        public int? DepartmentID { get; set; }
        /// <summary>
        /// GUID is an optional Guid kept apart from the integer key ID.
        /// </summary>
        public Guid? GUID { get; set; }
        public bool Inactive { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Mobile { get; set; }
        public string PrivatePhone { get; set; }
        public string Position { get; set; }
        public string PrivateFax { get; set; }
        public string PrivateMobile { get; set; }
        public string PrivateEmail { get; set; }
        public string SpeedDial { get; set; }

        public virtual ICollection<Instruction> Instructions { get; set; }
        public virtual ICollection<DeficiencyOccasionAttendee> DeficiencyOccasionattendees { get; set; }
        public virtual ICollection<DeficiencyOccasionDistributionItem> DeficiencyOccasiondistributionlists { get; set; }
        public virtual ICollection<Certificate> Certificates { get; set; }
        public virtual ICollection<MeetingAttendee> MeetingAttendees { get; set; }
        public virtual ICollection<MeetingDistributionItem> MeetingDistributionlists { get; set; }
        /// <summary>
        /// MeetingItemsInitiated and MeetingItemsResponsible both hold MeetingItemBase items, for
        /// two different roles. The same item can appear in both when this employee fills both
        /// roles.
        /// </summary>
        public virtual ICollection<MeetingItemBase> MeetingItemsInitiated { get; set; }
        public virtual ICollection<MeetingItemBase> MeetingItemsResponsible { get; set; }
        public virtual ICollection<Opportunity> OpportunitiesIdentified { get; set; }
        public virtual ICollection<Opportunity> OpportunityProjectManagers { get; set; }
        public virtual ICollection<OpportunityContractingPointOfContact> OpportunityContractingPOCs { get; set; }
        public virtual ICollection<OpportunityItem> OpportunityItems { get; set; }
        public virtual ICollection<OpportunityTechnicalPointOfContact> OpportunityTechnicalPOCs { get; set; }
        public virtual ICollection<Photo> Photos { get; set; }
        public virtual ICollection<ProjectContractingPointOfContact> ProjectContractingPOCs { get; set; }
        public virtual ICollection<ProjectEmployee> ProjectEmployees { get; set; }
        public virtual ICollection<ProjectTechnicalPointOfContact> ProjectTechnicalPOCs { get; set; }
        public virtual ICollection<Project> Projects { get; set; }
        public virtual ICollection<TimeDay> TimeDays { get; set; }
        public virtual ICollection<TimeStandard> TimeStandardtimes { get; set; }
        public virtual ICollection<TodoItem> TodoItemsCreated { get; set; }
        public virtual ICollection<TodoItem> TodoItemsResponsible { get; set; }
        /// <summary>
        /// Users holds the User records tied to this employee, and the collection allows more than
        /// one.
        /// </summary>
        public virtual ICollection<User> Users { get; set; }
        public virtual Company Company { get; set; }
        public virtual Department Department { get; set; }
        public virtual Language Language { get; set; }
        public virtual Country Country { get; set; }
    }
}
