/*
 * Describes a company record: scalar columns, nullable keys to a country, a category and a parent
 * company, and navigation collections to every kind of record that points back at a company. Those
 * records range from employees and departments to daily report entries, deficiencies, projects and
 * concrete data. The constructor fills each collection with an empty HashSet, so a fresh company
 * can take related items before it is stored. The parent link together with SubCompanies forms a
 * company tree.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.companies, mapped by CompanyConfiguration.
    /// </summary>
    public class Company : ChangeLoggerBase
    {
        /// <summary>
        /// Twenty-one collections are created here. A collection property added below needs its own
        /// line here, or it stays null on new instances.
        /// </summary>
        public Company()
        {
            SubCompanies = new HashSet<Company>();
            Attachments = new HashSet<CompanyAttachment>();
            Certificates = new HashSet<Certificate>();
            Departments = new HashSet<Department>();
            DailyReportInstructions = new HashSet<Instruction>();
            DailyReportMachines = new HashSet<MachineOperation>();
            DailyReportMaterialDeliveries = new HashSet<MaterialDelivery>();
            DailyReportWorkers = new HashSet<Worker>();
            DailyReportWorkItems = new HashSet<WorkItem>();
            Deficiencies = new HashSet<Deficiency>();
            DrawingDesigners = new HashSet<Designer>();
            Employees = new HashSet<Employee>();
            ContractingPointOfContactOpportunity = new HashSet<OpportunityContractingPointOfContact>();
            TechnicalPointOfContactOpportunity = new HashSet<OpportunityTechnicalPointOfContact>();
            Photos = new HashSet<Photo>();
            ProjectCompanies = new HashSet<ProjectCompany>();
            ContractingPointOfContactProject = new HashSet<ProjectContractingPointOfContact>();
            TechnicalPointOfContactProject = new HashSet<ProjectTechnicalPointOfContact>();
            ClientOfProjects = new HashSet<Project>();
            ConcreteDeliverySlips = new HashSet<ConcreteDeliverySlip>();
            ConcreteRegisterItems = new HashSet<Concrete>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Street { get; set; }
        public string Zip { get; set; }
        public string Town { get; set; }
        public int? CountryID { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public int? CategoryID { get; set; }
        public string Email { get; set; }
        public string Homepage { get; set; }
        /// <summary>
        /// Deleted, UserDeleted, DateDeleted and ReasonDeleted describe a removal that leaves the
        /// row in place. The class sets none of them, so callers fill all four together.
        /// </summary>
        public bool Deleted { get; set; }
        public string UserDeleted { get; set; }
        public DateTime? DateDeleted { get; set; }
        public string ReasonDeleted { get; set; }
        public string Comment { get; set; }
        public string DUNS { get; set; }
        /// <summary>
        /// MainCompanyID points at the parent company, which is read through MainCompany, while the
        /// parent's SubCompanies holds the reverse side. Null marks a top-level company.
        /// </summary>
        public int? MainCompanyID { get; set; }
        public string Address3 { get; set; }
        public string TradeAssociation { get; set; }
        public string TradeAssociationNumber { get; set; }
        public string Fields { get; set; }
        public bool IsFavored { get; set; }
        public bool IsDebarred { get; set; }

        public virtual ICollection<Company> SubCompanies { get; set; }
        public virtual ICollection<CompanyAttachment> Attachments { get; set; }
        public virtual ICollection<Certificate> Certificates { get; set; }
        public virtual ICollection<Department> Departments { get; set; }
        public virtual ICollection<Instruction> DailyReportInstructions { get; set; }
        public virtual ICollection<MachineOperation> DailyReportMachines { get; set; }
        public virtual ICollection<MaterialDelivery> DailyReportMaterialDeliveries { get; set; }
        public virtual ICollection<Worker> DailyReportWorkers { get; set; }
        public virtual ICollection<WorkItem> DailyReportWorkItems { get; set; }
        public virtual ICollection<Deficiency> Deficiencies { get; set; }
        public virtual ICollection<Designer> DrawingDesigners { get; set; }
        public virtual ICollection<Employee> Employees { get; set; }
        /// <summary>
        /// Contacts for opportunities and for projects each come in a contracting and a technical
        /// variant, and each variant is kept in its own link collection.
        /// </summary>
        public virtual ICollection<OpportunityContractingPointOfContact> ContractingPointOfContactOpportunity { get; set; }
        public virtual ICollection<OpportunityTechnicalPointOfContact> TechnicalPointOfContactOpportunity { get; set; }
        public virtual ICollection<Photo> Photos { get; set; }
        public virtual ICollection<ProjectCompany> ProjectCompanies { get; set; }
        public virtual ICollection<ProjectContractingPointOfContact> ContractingPointOfContactProject { get; set; }
        public virtual ICollection<ProjectTechnicalPointOfContact> TechnicalPointOfContactProject { get; set; }
        /// <summary>
        /// ClientOfProjects holds Project items directly, unlike ProjectCompanies, whose items are
        /// ProjectCompany link objects.
        /// </summary>
        public virtual ICollection<Project> ClientOfProjects { get; set; }
        public virtual ICollection<ConcreteDeliverySlip> ConcreteDeliverySlips { get; set; }
        /// <summary>
        /// ConcreteDeliverySlip refers to a company only through its Supplier property. Concrete
        /// refers to one through its required CompanyID.
        /// </summary>
        public virtual ICollection<Concrete> ConcreteRegisterItems { get; set; }
        public virtual Company MainCompany { get; set; }
        public virtual CompanyCategory Category { get; set; }
        public virtual Country Country { get; set; }
    }
}
