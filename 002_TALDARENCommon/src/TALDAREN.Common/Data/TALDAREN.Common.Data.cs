namespace TALDAREN.Common.Data
{
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("Code")]
    public class CodeTableData : DataSet
    {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public const string CODETABLE_TABLE="CodeTable";

        /// <summary>
        ///Represents the item CanModifyCoagentName.
        ///</summary>
        ///<remarks>代理编码修改权限</remarks>
        public const string SECUOBJ_CANMODIFYCOAGENTNAME="CanModifyCoagentName";

        /// <summary>
        ///Represents the item CanNewCoagentCustomer.
        ///</summary>
        ///<remarks>新客户号规则</remarks>
        public const string SECUOBJ_CANNEWCOAGENTCUSTOMER="CanNewCoagentCustomer";

        /// <summary>
        ///Represents the item CanNewCoagentShipper.
        ///</summary>
        ///<remarks>新代理发货人</remarks>
        public const string SECUOBJ_CANNEWCOAGENTSHIPPER="CanNewCoagentShipper";

        /// <summary>
        ///Represents the item CanNewCoagentConsignee.
        ///</summary>
        ///<remarks>新代理收货人</remarks>
        public const string SECUOBJ_CANNEWCOAGENTCONSIGNEE="CanNewCoagentConsignee";

        /// <summary>
        ///Represents the item CanNewCoagentCargo.
        ///</summary>
        ///<remarks>新代理货代</remarks>
        public const string SECUOBJ_CANNEWCOAGENTCARGO="CanNewCoagentCargo";

        /// <summary>
        ///Represents the item CanNewCoagentCarrier.
        ///</summary>
        ///<remarks>新代理承运人</remarks>
        public const string SECUOBJ_CANNEWCOAGENTCARRIER="CanNewCoagentCarrier";

        /// <summary>
        ///Represents the item CanNewCoagentCustomsBroker.
        ///</summary>
        ///<remarks>新代理报关行</remarks>
        public const string SECUOBJ_CANNEWCOAGENTCUSTOMSBROKER="CanNewCoagentCustomsBroker";

        /// <summary>
        ///Represents the item CanNewCoagentExpress.
        ///</summary>
        ///<remarks>新代理快递公司</remarks>
        public const string SECUOBJ_CANNEWCOAGENTEXPRESS="CanNewCoagentExpress";

        /// <summary>
        ///Represents the item CanNewCoagentTrucker.
        ///</summary>
        ///<remarks>新代理车队</remarks>
        public const string SECUOBJ_CANNEWCOAGENTTRUCKER="CanNewCoagentTrucker";

        /// <summary>
        ///Represents the item CanNewCoagentAgent.
        ///</summary>
        ///<remarks>新代理代理</remarks>
        public const string SECUOBJ_CANNEWCOAGENTAGENT="CanNewCoagentAgent";

        /// <summary>
        ///Represents the item CanNewCoagentSpecial.
        ///</summary>
        ///<remarks>新代理特服</remarks>
        public const string SECUOBJ_CANNEWCOAGENTSPECIAL="CanNewCoagentSpecial";

        /// <summary>
        ///Represents the item CanNewCoagentCustomerCustoms.
        ///</summary>
        ///<remarks>代理(海关企业类型)</remarks>
        public const string SECUOBJ_CANNEWCOAGENTCUSTOMERCUSTOMS="CanNewCoagentCustomerCustoms";

        /// <summary>
        ///Represents the item Settle.
        ///</summary>
        ///<remarks>已结清</remarks>
        public const string ACCOUNTSTATUS_SETTLE="Settle";

        /// <summary>
        ///Represents the item Disabled.
        ///</summary>
        ///<remarks>已废弃</remarks>
        public const string ACCOUNTSTATUS_DISABLED="Disabled";

        /// <summary>
        ///Represents the item Normal.
        ///</summary>
        ///<remarks>正常</remarks>
        public const string ACCOUNTSTATUS_NORMAL="Normal";

        /// <summary>
        ///Represents the item Confirmed.
        ///</summary>
        ///<remarks>己确认</remarks>
        public const string ACCOUNTGROUP_CONFIRMED="Confirmed";

        /// <summary>
        ///Represents the item Disabled.
        ///</summary>
        ///<remarks>已废弃</remarks>
        public const string ACCOUNTGROUP_DISABLED="Disabled";

        /// <summary>
        ///Represents the item Normal.
        ///</summary>
        ///<remarks>正常</remarks>
        public const string ACCOUNTGROUP_NORMAL="Normal";

        /// <summary>
        ///Represents the item Pass.
        ///</summary>
        ///<remarks>通过</remarks>
        public const string AUDITRESULT_PASS="Pass";

        /// <summary>
        ///Represents the item Reject.
        ///</summary>
        ///<remarks>拒绝</remarks>
        public const string AUDITRESULT_REJECT="Reject";

        /// <summary>
        ///Represents the item Normal.
        ///</summary>
        ///<remarks>正常</remarks>
        public const string ACCOUNTPAYAPPLYSTATUS_NORMAL="Normal";

        /// <summary>
        ///Represents the item Disabled.
        ///</summary>
        ///<remarks>废弃</remarks>
        public const string ACCOUNTPAYAPPLYSTATUS_DISABLED="Disabled";

        /// <summary>
        ///Represents the item Authorized.
        ///</summary>
        ///<remarks>已授权</remarks>
        public const string ACCOUNTPAYAPPLYSTATUS_AUTHORIZED="Authorized";

        /// <summary>
        ///Represents the item Income.
        ///</summary>
        ///<remarks>收</remarks>
        public const string BALANCEDIRECTION_INCOME="Income";

        /// <summary>
        ///Represents the item Payout.
        ///</summary>
        ///<remarks>付</remarks>
        public const string BALANCEDIRECTION_PAYOUT="Payout";

        /// <summary>
        ///Represents the item Normal.
        ///</summary>
        ///<remarks>正常</remarks>
        public const string BALANCESTATUS_NORMAL="Normal";

        /// <summary>
        ///Represents the item Disabled.
        ///</summary>
        ///<remarks>废弃</remarks>
        public const string BALANCESTATUS_DISABLED="Disabled";

        /// <summary>
        ///Represents the item Cargo.
        ///</summary>
        ///<remarks>货运</remarks>
        public const string BUSITYPE_CARGO="Cargo";

        /// <summary>
        ///Represents the item Customs.
        ///</summary>
        ///<remarks>报关</remarks>
        public const string BUSITYPE_CUSTOMS="Customs";

        /// <summary>
        ///Represents the item Truck.
        ///</summary>
        ///<remarks>车队</remarks>
        public const string BUSITYPE_TRUCK="Truck";

        /// <summary>
        ///Represents the item Warehouse.
        ///</summary>
        ///<remarks>仓储</remarks>
        public const string BUSITYPE_WAREHOUSE="Warehouse";

        /// <summary>
        ///Represents the item ES0001.
        ///</summary>
        ///<remarks>发送成功</remarks>
        public const string EMAILSTATUS_SENDSUCCESS="ES0001";

        /// <summary>
        ///Represents the item ES0002.
        ///</summary>
        ///<remarks>发送失败，撤回</remarks>
        public const string EMAILSTATUS_SENDFAILED="ES0002";

        /// <summary>
        ///Represents the item ES0003.
        ///</summary>
        ///<remarks>未读</remarks>
        public const string EMAILSTATUS_UNTREAD="ES0003";

        /// <summary>
        ///Represents the item TALDAREN.
        ///</summary>
        ///<remarks>CMS系统</remarks>
        public const string PRODUCT_TALDAREN="TALDAREN";

        /// <summary>
        ///Represents the item iCargo.
        ///</summary>
        ///<remarks>电子货管系统</remarks>
        public const string PRODUCT_ICARGO="iCargo";

        /// <summary>
        ///Represents the item Normal.
        ///</summary>
        ///<remarks>正常</remarks>
        public const string COAGENTSTATUS_NORMAL="Normal";

        /// <summary>
        ///Represents the item Disabled.
        ///</summary>
        ///<remarks>废弃</remarks>
        public const string COAGENTSTATUS_DISABLED="Disabled";

        /// <summary>
        ///Represents the item 20'.
        ///</summary>
        ///<remarks>20'规格</remarks>
        public const string CONTAINERSIZE_20="20\'";

        /// <summary>
        ///Represents the item 40'.
        ///</summary>
        ///<remarks>40'规格</remarks>
        public const string CONTAINERSIZE_40="40\'";

        /// <summary>
        ///Represents the item 40HQ.
        ///</summary>
        ///<remarks>40HQ规格</remarks>
        public const string CONTAINERSIZE_40HQ="40HQ";

        /// <summary>
        ///Represents the item Normal.
        ///</summary>
        ///<remarks>正常</remarks>
        public const string CRMSTATUS_NORMAL="Normal";

        /// <summary>
        ///Represents the item Disabled.
        ///</summary>
        ///<remarks>废弃</remarks>
        public const string CRMSTATUS_DISABLED="Disabled";

        /// <summary>
        ///Represents the item Quote.
        ///</summary>
        ///<remarks>报价</remarks>
        public const string CRMACTIVITYTYPE_QUOTE="Quote";

        /// <summary>
        ///Represents the item Other.
        ///</summary>
        ///<remarks>其他</remarks>
        public const string CRMACTIVITYTYPE_OTHER="Other";

        /// <summary>
        ///Represents the item Success.
        ///</summary>
        ///<remarks>成功</remarks>
        public const string CRMSALERESULT_SUCCESS="Success";

        /// <summary>
        ///Represents the item Fail.
        ///</summary>
        ///<remarks>失败</remarks>
        public const string CRMSALERESULT_FAIL="Fail";

        /// <summary>
        ///Represents the item FT0006.
        ///</summary>
        ///<remarks>托车费</remarks>
        public const string FEETYPE_TRUCKFEE="FT0006";

        /// <summary>
        ///Represents the item Disabled.
        ///</summary>
        ///<remarks>废弃</remarks>
        public const string FUNDSTATUS_DISABLED="Disabled";

        /// <summary>
        ///Represents the item Normal.
        ///</summary>
        ///<remarks>正常</remarks>
        public const string FUNDSTATUS_NORMAL="Normal";

        /// <summary>
        ///Represents the item FT00001.
        ///</summary>
        ///<remarks>银行</remarks>
        public const string FUNDTYPE_BANK="FT00001";

        /// <summary>
        ///Represents the item FT00002.
        ///</summary>
        ///<remarks>支付宝</remarks>
        public const string FUNDTYPE_CHECK="FT00002";

        /// <summary>
        ///Represents the item FT00003.
        ///</summary>
        ///<remarks>现金</remarks>
        public const string FUNDTYPE_CASH="FT00003";

        /// <summary>
        ///Represents the item CreditNo.
        ///</summary>
        ///<remarks>贷项凭证</remarks>
        public const string INVOICETYPE_CREDITNO="CreditNo";

        /// <summary>
        ///Represents the item DebitNo.
        ///</summary>
        ///<remarks>借项凭证</remarks>
        public const string INVOICETYPE_DEBITNO="DebitNo";

        /// <summary>
        ///Represents the item Invoice.
        ///</summary>
        ///<remarks>发票</remarks>
        public const string INVOICETYPE_INVOICE="Invoice";

        /// <summary>
        ///Represents the item Apply.
        ///</summary>
        ///<remarks>申请中</remarks>
        public const string INTERFACESTATUS_APPLY="Apply";

        /// <summary>
        ///Represents the item Authorize.
        ///</summary>
        ///<remarks>已授权</remarks>
        public const string INTERFACESTATUS_AUTHORIZE="Authorize";

        /// <summary>
        ///Represents the item Disabled.
        ///</summary>
        ///<remarks>已废弃</remarks>
        public const string INTERFACESTATUS_DISABLED="Disabled";

        /// <summary>
        ///Represents the item Customs.
        ///</summary>
        ///<remarks>报关</remarks>
        public const string INTERFACETYPE_CUSTOMS="Customs";

        /// <summary>
        ///Represents the item Truck.
        ///</summary>
        ///<remarks>车队</remarks>
        public const string INTERFACETYPE_TRUCK="Truck";

        /// <summary>
        ///Represents the item Interface.
        ///</summary>
        ///<remarks>界面文件</remarks>
        public const string JOBFILECATALOG_INTERFACE="Interface";

        /// <summary>
        ///Represents the item Official.
        ///</summary>
        ///<remarks>正式文件</remarks>
        public const string JOBFILECATALOG_OFFICIAL="Official";

        /// <summary>
        ///Represents the item Print.
        ///</summary>
        ///<remarks>打印文件</remarks>
        public const string JOBFILECATALOG_PRINT="Print";

        /// <summary>
        ///Represents the item Normal.
        ///</summary>
        ///<remarks>正常</remarks>
        public const string JOBFILESTATUS_NORMAL="Normal";

        /// <summary>
        ///Represents the item Confirmed.
        ///</summary>
        ///<remarks>已确认</remarks>
        public const string JOBFILESTATUS_CONFIRMED="Confirmed";

        /// <summary>
        ///Represents the item Release.
        ///</summary>
        ///<remarks>发放</remarks>
        public const string JOBFILESTATUS_RELEASE="Release";

        /// <summary>
        ///Represents the item HouseBL.
        ///</summary>
        ///<remarks>拼单(海运)</remarks>
        public const string JOBFILETYPE_HOUSEBL="HouseBL";

        /// <summary>
        ///Represents the item HouseBLAir.
        ///</summary>
        ///<remarks>拼单(空运)</remarks>
        public const string JOBFILETYPE_HOUSEBLAIR="HouseBLAir";

        /// <summary>
        ///Represents the item SO.
        ///</summary>
        ///<remarks>SO</remarks>
        public const string JOBFILETYPE_SO="SO";

        /// <summary>
        ///Represents the item BookingCon.
        ///</summary>
        ///<remarks>订舱确认书</remarks>
        public const string JOBFILETYPE_BOOKINGCONFIRMATION="BookingCon";

        /// <summary>
        ///Represents the item DN.
        ///</summary>
        ///<remarks>提货单</remarks>
        public const string JOBFILETYPE_DN="DN";

        /// <summary>
        ///Represents the item AddCarrier.
        ///</summary>
        ///<remarks>补船公司(运抵联)</remarks>
        public const string JOBFILETYPE_ADDCARRIER="AddCarrier";

        /// <summary>
        ///Represents the item AddDouble.
        ///</summary>
        ///<remarks>补船公司(装船联)</remarks>
        public const string JOBFILETYPE_ADDDOUBLE="AddDouble";

        /// <summary>
        ///Represents the item PickBL.
        ///</summary>
        ///<remarks>换单</remarks>
        public const string JOBFILETYPE_PICKBL="PickBL";

        /// <summary>
        ///Represents the item Official.
        ///</summary>
        ///<remarks>正式文件</remarks>
        public const string JOBFILETYPE_OFFICIAL="Official";

        /// <summary>
        ///Represents the item JLT101.
        ///</summary>
        ///<remarks>接舱单</remarks>
        public const string JOBLOGTYPE_CAVRECV="JLT101";

        /// <summary>
        ///Represents the item JLT102.
        ///</summary>
        ///<remarks>发补料</remarks>
        public const string JOBLOGTYPE_CAVPOST="JLT102";

        /// <summary>
        ///Represents the item JLT103.
        ///</summary>
        ///<remarks>回补料</remarks>
        public const string JOBLOGTYPE_CAVRETURN="JLT103";

        /// <summary>
        ///Represents the item JLT104.
        ///</summary>
        ///<remarks>返还客户</remarks>
        public const string JOBLOGTYPE_CAVBACKTOCUST="JLT104";

        /// <summary>
        ///Represents the item Import.
        ///</summary>
        ///<remarks>进口业务</remarks>
        public const string JOBMODE_IMPORT="Import";

        /// <summary>
        ///Represents the item Export.
        ///</summary>
        ///<remarks>出口业务</remarks>
        public const string JOBMODE_EXPORT="Export";

        /// <summary>
        ///Represents the item JS001.
        ///</summary>
        ///<remarks>直录</remarks>
        public const string JOBSOURCE_ZLH="JS001";

        /// <summary>
        ///Represents the item JS002.
        ///</summary>
        ///<remarks>转单</remarks>
        public const string JOBSOURCE_ZDH="JS002";

        /// <summary>
        ///Represents the item Normal.
        ///</summary>
        ///<remarks>正常</remarks>
        public const string JOBSTATUS_NORMAL="Normal";

        /// <summary>
        ///Represents the item Disabled.
        ///</summary>
        ///<remarks>废弃</remarks>
        public const string JOBSTATUS_DISABLED="Disabled";

        /// <summary>
        ///Represents the item Finish.
        ///</summary>
        ///<remarks>己完成</remarks>
        public const string JOBSTATUS_FINISH="Finish";

        /// <summary>
        ///Represents the item Self.
        ///</summary>
        ///<remarks>自有车</remarks>
        public const string JOBTRUCKMODE_SELF="Self";

        /// <summary>
        ///Represents the item Consign.
        ///</summary>
        ///<remarks>外发</remarks>
        public const string JOBTRUCKMODE_CONSIGN="Consign";

        /// <summary>
        ///Represents the item CargoBL.
        ///</summary>
        ///<remarks>货代提单</remarks>
        public const string JOBBLTYPE_CARGOBL="CargoBL";

        /// <summary>
        ///Represents the item CarrierBL.
        ///</summary>
        ///<remarks>船公司提单</remarks>
        public const string JOBBLTYPE_CARRIERBL="CarrierBL";

        /// <summary>
        ///Represents the item Self.
        ///</summary>
        ///<remarks>报关已方</remarks>
        public const string CUSTOMSMODE_SELF="Self";

        /// <summary>
        ///Represents the item Consign.
        ///</summary>
        ///<remarks>报关外发</remarks>
        public const string CUSTOMSMODE_CONSIGN="Consign";

        /// <summary>
        ///Represents the item Advice.
        ///</summary>
        ///<remarks>建议</remarks>
        public const string ORIGINTYPE_ADVICE="Advice";

        /// <summary>
        ///Represents the item Agent.
        ///</summary>
        ///<remarks>代理</remarks>
        public const string OPERATORTYPE_AGENT="Agent";

        /// <summary>
        ///Represents the item Customer.
        ///</summary>
        ///<remarks>客户</remarks>
        public const string OPERATORTYPE_CUSTOMER="Customer";

        /// <summary>
        ///Represents the item Employee.
        ///</summary>
        ///<remarks>员工</remarks>
        public const string OPERATORTYPE_EMPLOYEE="Employee";

        /// <summary>
        ///Represents the item NoExist.
        ///</summary>
        ///<remarks>操作人员代码不存在</remarks>
        public const string OPERATOR_OPERATORIDNOEXIST="NoExist";

        /// <summary>
        ///Represents the item PasswdError.
        ///</summary>
        ///<remarks>密码错</remarks>
        public const string OPERATOR_PASSWDERROR="PasswdError";

        /// <summary>
        ///Represents the item EffTime.
        ///</summary>
        ///<remarks>操作人员生效时间错</remarks>
        public const string OPERATOR_EFFTIME="EffTime";

        /// <summary>
        ///Represents the item ExpTime.
        ///</summary>
        ///<remarks>操作人员失效</remarks>
        public const string OPERATOR_EXPTIME="ExpTime";

        /// <summary>
        ///Represents the item Normal.
        ///</summary>
        ///<remarks>正常</remarks>
        public const string ORDERFORMSTATUS_NORMAL="Normal";

        /// <summary>
        ///Represents the item Finish.
        ///</summary>
        ///<remarks>已完成</remarks>
        public const string ORDERFORMSTATUS_FINISH="Finish";

        /// <summary>
        ///Represents the item Disable.
        ///</summary>
        ///<remarks>已废弃</remarks>
        public const string ORDERFORMSTATUS_DISABLE="Disable";

        /// <summary>
        ///Represents the item Interface.
        ///</summary>
        ///<remarks>界面</remarks>
        public const string PREJOBSOURCE_INTERFACE="Interface";

        /// <summary>
        ///Represents the item Web.
        ///</summary>
        ///<remarks>网站</remarks>
        public const string PREJOBSOURCE_WEB="Web";

        /// <summary>
        ///Represents the item CRM.
        ///</summary>
        ///<remarks>客户关系管理</remarks>
        public const string PREJOBSOURCE_CRM="CRM";

        /// <summary>
        ///Represents the item Disabled.
        ///</summary>
        ///<remarks>已废弃</remarks>
        public const string PREJOBSTATUS_DISABLED="Disabled";

        /// <summary>
        ///Represents the item New.
        ///</summary>
        ///<remarks>新建</remarks>
        public const string PREJOBSTATUS_NEW="New";

        /// <summary>
        ///Represents the item Processed.
        ///</summary>
        ///<remarks>己处理</remarks>
        public const string PREJOBSTATUS_PROCESSED="Processed";

        /// <summary>
        ///Represents the item BusiSeal.
        ///</summary>
        ///<remarks>设备交接单号</remarks>
        public const string PROPERTYTYPE_BUSISEAL="BusiSeal";

        /// <summary>
        ///Represents the item BRNO.
        ///</summary>
        ///<remarks>BRNO</remarks>
        public const string PROPERTYTYPE_BRNO="BRNO";

        /// <summary>
        ///Represents the item TRNO.
        ///</summary>
        ///<remarks>TRNO</remarks>
        public const string PROPERTYTYPE_TRNO="TRNO";

        /// <summary>
        ///Represents the item IssuePlace.
        ///</summary>
        ///<remarks>签发地</remarks>
        public const string PROPERTYTYPE_ISSUEPLACE="IssuePlace";

        /// <summary>
        ///Represents the item Prepay.
        ///</summary>
        ///<remarks>预付</remarks>
        public const string PAYMODE_PREPAY="Prepay";

        /// <summary>
        ///Represents the item Pay.
        ///</summary>
        ///<remarks>到付</remarks>
        public const string PAYMODE_PAY="Pay";

        /// <summary>
        ///Represents the item PT0001.
        ///</summary>
        ///<remarks>箱</remarks>
        public const string PACKTYPE_CTNS="PT0001";

        /// <summary>
        ///Represents the item PT0002.
        ///</summary>
        ///<remarks>PCS</remarks>
        public const string PACKTYPE_PCS="PT0002";

        /// <summary>
        ///Represents the item PT0003.
        ///</summary>
        ///<remarks>桶</remarks>
        public const string PACKTYPE_DRUMS="PT0003";

        /// <summary>
        ///Represents the item PT0004.
        ///</summary>
        ///<remarks>包</remarks>
        public const string PACKTYPE_BAGS="PT0004";

        /// <summary>
        ///Represents the item PT0005.
        ///</summary>
        ///<remarks>件</remarks>
        public const string PACKTYPE_PACKAGES="PT0005";

        /// <summary>
        ///Represents the item PT0006.
        ///</summary>
        ///<remarks>框</remarks>
        public const string PACKTYPE_CRATES="PT0006";

        /// <summary>
        ///Represents the item PT0007.
        ///</summary>
        ///<remarks>卷</remarks>
        public const string PACKTYPE_ROLLS="PT0007";

        /// <summary>
        ///Represents the item PT0008.
        ///</summary>
        ///<remarks>套</remarks>
        public const string PACKTYPE_SETS="PT0008";

        /// <summary>
        ///Represents the item PT0009.
        ///</summary>
        ///<remarks>木箱</remarks>
        public const string PACKTYPE_WOODENCRATES="PT0009";

        /// <summary>
        ///Represents the item PT0010.
        ///</summary>
        ///<remarks>盒</remarks>
        public const string PACKTYPE_BOXES="PT0010";

        /// <summary>
        ///Represents the item PT0011.
        ///</summary>
        ///<remarks>捆</remarks>
        public const string PACKTYPE_BALES="PT0011";

        /// <summary>
        ///Represents the item PT0012.
        ///</summary>
        ///<remarks>扎</remarks>
        public const string PACKTYPE_BUNDLES="PT0012";

        /// <summary>
        ///Represents the item PriLevel.
        ///</summary>
        ///<remarks>优先级别</remarks>
        public const string CTPRILEVEL="PriLevel";

        /// <summary>
        ///Represents the item PL0001.
        ///</summary>
        ///<remarks>最高</remarks>
        public const string PRIEVEL_FIRST="PL0001";

        /// <summary>
        ///Represents the item PL0002.
        ///</summary>
        ///<remarks>高</remarks>
        public const string PRIEVEL_SENCOND="PL0002";

        /// <summary>
        ///Represents the item PL0003.
        ///</summary>
        ///<remarks>中</remarks>
        public const string PRIEVEL_THREE="PL0003";

        /// <summary>
        ///Represents the item PL0004.
        ///</summary>
        ///<remarks>低</remarks>
        public const string PRIEVEL_FOUR="PL0004";

        /// <summary>
        ///Represents the item PL0005.
        ///</summary>
        ///<remarks>最低</remarks>
        public const string PRIEVEL_FIVE="PL0005";

        /// <summary>
        ///Represents the item PL0006.
        ///</summary>
        ///<remarks>款优先</remarks>
        public const string PRIEVEL_SIX="PL0006";

        /// <summary>
        ///Represents the item Normal.
        ///</summary>
        ///<remarks>正常</remarks>
        public const string ROSTATUS_NORMAL="Normal";

        /// <summary>
        ///Represents the item Disabled.
        ///</summary>
        ///<remarks>已废弃</remarks>
        public const string ROSTATUS_DISABLED="Disabled";

        /// <summary>
        ///Represents the item Finish.
        ///</summary>
        ///<remarks>己完成</remarks>
        public const string ROSTATUS_FINISH="Finish";

        /// <summary>
        ///Represents the item Female.
        ///</summary>
        ///<remarks>女</remarks>
        public const string SEX_FEMALE="Female";

        /// <summary>
        ///Represents the item Male.
        ///</summary>
        ///<remarks>男</remarks>
        public const string SEX_MALE="Male";

        /// <summary>
        ///Represents the item BAgent.
        ///</summary>
        ///<remarks>代理业务统计</remarks>
        public const string STATTYPE_BUSIAGENT="BAgent";

        /// <summary>
        ///Represents the item BBranch.
        ///</summary>
        ///<remarks>网点业务统计</remarks>
        public const string STATTYPE_BUSIBRANCH="BBranch";

        /// <summary>
        ///Represents the item BCustomer.
        ///</summary>
        ///<remarks>客户业务统计</remarks>
        public const string STATTYPE_BUSICUSTOMER="BCustomer";

        /// <summary>
        ///Represents the item BOP.
        ///</summary>
        ///<remarks>操作业务统计</remarks>
        public const string STATTYPE_BUSIOP="BOP";

        /// <summary>
        ///Represents the item BSales.
        ///</summary>
        ///<remarks>销售业务统计</remarks>
        public const string STATTYPE_BUSISALES="BSales";

        /// <summary>
        ///Represents the item TrendAgent.
        ///</summary>
        ///<remarks>代理趋势分析</remarks>
        public const string STATTYPE_TRENDAGENT="TrendAgent";

        /// <summary>
        ///Represents the item TrendBranch.
        ///</summary>
        ///<remarks>网点趋势分析</remarks>
        public const string STATTYPE_TRENDBRANCH="TrendBranch";

        /// <summary>
        ///Represents the item TrendCompany.
        ///</summary>
        ///<remarks>公司趋势分析</remarks>
        public const string STATTYPE_TRENDCOMPANY="TrendCompany";

        /// <summary>
        ///Represents the item TrendCustomer.
        ///</summary>
        ///<remarks>客户趋势分析</remarks>
        public const string STATTYPE_TRENDCUSTOMER="TrendCustomer";

        /// <summary>
        ///Represents the item TrendSales.
        ///</summary>
        ///<remarks>销售趋势分析</remarks>
        public const string STATTYPE_TRENDSALES="TrendSales";

        /// <summary>
        ///Represents the item 作业数.
        ///</summary>
        ///<remarks>作业数</remarks>
        public const string STATTYPE_JOBAMOUNT="作业数";

        /// <summary>
        ///Represents the item 20柜量.
        ///</summary>
        ///<remarks>20柜量</remarks>
        public const string STATTYPE_CONTAINER20AMOUNT="20柜量";

        /// <summary>
        ///Represents the item 40柜量.
        ///</summary>
        ///<remarks>40柜量</remarks>
        public const string STATTYPE_CONTAINER40AMOUNT="40柜量";

        /// <summary>
        ///Represents the item 40HQ柜量.
        ///</summary>
        ///<remarks>40HQ柜量</remarks>
        public const string STATTYPE_CONTAINER40HQAMOUNT="40HQ柜量";

        /// <summary>
        ///Represents the item T.
        ///</summary>
        ///<remarks>T</remarks>
        public const string STATTYPE_CONTAINERSUMTAMOUNT="T";

        /// <summary>
        ///Represents the item 毛重.
        ///</summary>
        ///<remarks>总毛重</remarks>
        public const string STATTYPE_GROSSWEIGHTAMOUNT="毛重";

        /// <summary>
        ///Represents the item 体积.
        ///</summary>
        ///<remarks>总标准体积</remarks>
        public const string STATTYPE_MEASUREMENTAMOUNT="体积";

        /// <summary>
        ///Represents the item 毛利.
        ///</summary>
        ///<remarks>毛利</remarks>
        public const string STATTYPE_GROSSPROFIT="毛利";

        /// <summary>
        ///Represents the item Disabled.
        ///</summary>
        ///<remarks>废弃</remarks>
        public const string TAXINVOICESTATUS_DISABLED="Disabled";

        /// <summary>
        ///Represents the item Normal.
        ///</summary>
        ///<remarks>正常</remarks>
        public const string TAXINVOICESTATUS_NORMAL="Normal";

        /// <summary>
        ///Represents the item Bill.
        ///</summary>
        ///<remarks>单据</remarks>
        public const string TEMPLATECATALOG_BILL="Bill";

        /// <summary>
        ///Represents the item Report.
        ///</summary>
        ///<remarks>报表</remarks>
        public const string TEMPLATECATALOG_REPORT="Report";

        /// <summary>
        ///Represents the item MsnQuote.
        ///</summary>
        ///<remarks>Msn报价模版</remarks>
        public const string TEXTTEMPLATE_MSNQUOTE="MsnQuote";

        /// <summary>
        ///Represents the item EmailQuote.
        ///</summary>
        ///<remarks>Email报价模版</remarks>
        public const string TEXTTEMPLATE_EMAILQUOTE="EmailQuote";

        /// <summary>
        ///Represents the item Sea.
        ///</summary>
        ///<remarks>海运</remarks>
        public const string TRANSITTYPE_SEA="Sea";

        /// <summary>
        ///Represents the item Air.
        ///</summary>
        ///<remarks>空运</remarks>
        public const string TRANSITTYPE_AIR="Air";

        /// <summary>
        ///Represents the item Self.
        ///</summary>
        ///<remarks>自有车</remarks>
        public const string TRUCKMODE_SELF="Self";

        /// <summary>
        ///Represents the item Consign.
        ///</summary>
        ///<remarks>外发</remarks>
        public const string TRUCKMODE_CONSIGN="Consign";

        /// <summary>
        ///Represents the item FCL.
        ///</summary>
        ///<remarks>非拼箱</remarks>
        public const string TRANSITMODE_FCL="FCL";

        /// <summary>
        ///Represents the item LCL.
        ///</summary>
        ///<remarks>拼箱</remarks>
        public const string TRANSITMODE_LCL="LCL";

        /// <summary>
        ///Represents the item CY-CY.
        ///</summary>
        ///<remarks>CY-CY</remarks>
        public const string TRANSITITEM_CYCY="CY-CY";

        /// <summary>
        ///Represents the item CY-CFS.
        ///</summary>
        ///<remarks>CY-CFS</remarks>
        public const string TRANSITITEM_CYCFS="CY-CFS";

        /// <summary>
        ///Represents the item CFS-CFS.
        ///</summary>
        ///<remarks>CFS-CFS</remarks>
        public const string TRANSITITEM_CFSCFS="CFS-CFS";

        /// <summary>
        ///Represents the item CY-DR.
        ///</summary>
        ///<remarks>CY-DR</remarks>
        public const string TRANSITITEM_CYDR="CY-DR";

        /// <summary>
        ///Represents the item CFS-CY.
        ///</summary>
        ///<remarks>CFS-CY</remarks>
        public const string TRANSITITEM_CFSCY="CFS-CY";

        /// <summary>
        ///Represents the item DR-DR.
        ///</summary>
        ///<remarks>DR-DR</remarks>
        public const string TRANSITITEM_DRDR="DR-DR";

        /// <summary>
        ///Represents the item Account.
        ///</summary>
        ///<remarks>账单</remarks>
        public const string TEMPLATETYPE_ACCOUNT="Account";

        /// <summary>
        ///Represents the item Balance.
        ///</summary>
        ///<remarks>结算单</remarks>
        public const string TEMPLATETYPE_BALANCE="Balance";

        /// <summary>
        ///Represents the item CreditNote.
        ///</summary>
        ///<remarks>贷项通知单</remarks>
        public const string TEMPLATETYPE_CREDITNOTE="CreditNote";

        /// <summary>
        ///Represents the item CtnLdPlan.
        ///</summary>
        ///<remarks>集装箱积载图</remarks>
        public const string TEMPLATETYPE_CONTAINERLOADPLAN="CtnLdPlan";

        /// <summary>
        ///Represents the item DebitNote.
        ///</summary>
        ///<remarks>借项通知单</remarks>
        public const string TEMPLATETYPE_DEBITNOTE="DebitNote";

        /// <summary>
        ///Represents the item Dispatch.
        ///</summary>
        ///<remarks>货运</remarks>
        public const string TEMPLATETYPE_DISPATCH="Dispatch";

        /// <summary>
        ///Represents the item DispatchA.
        ///</summary>
        ///<remarks>货运(空运)</remarks>
        public const string TEMPLATETYPE_DISPATCHAIR="DispatchA";

        /// <summary>
        ///Represents the item Invoice.
        ///</summary>
        ///<remarks>发票</remarks>
        public const string TEMPLATETYPE_INVOICE="Invoice";

        /// <summary>
        ///Represents the item SO.
        ///</summary>
        ///<remarks>SO</remarks>
        public const string TEMPLATETYPE_SO="SO";

        /// <summary>
        ///Represents the item BL.
        ///</summary>
        ///<remarks>BL</remarks>
        public const string TEMPLATETYPE_HOUSEBL="BL";

        /// <summary>
        ///Represents the item BLAir.
        ///</summary>
        ///<remarks>BLAir</remarks>
        public const string TEMPLATETYPE_HOUSEBLAIR="BLAir";

        /// <summary>
        ///Represents the item BookingCon.
        ///</summary>
        ///<remarks>订舱确认书</remarks>
        public const string TEMPLATETYPE_BOOKINGCONFIRMATION="BookingCon";

        /// <summary>
        ///Represents the item PreJob.
        ///</summary>
        ///<remarks>初始作业</remarks>
        public const string TEMPLATETYPE_PREJOB="PreJob";

        /// <summary>
        ///Represents the item FeeConfirm.
        ///</summary>
        ///<remarks>费用确认书</remarks>
        public const string TEMPLATETYPE_FEECONFIRM="FeeConfirm";

        /// <summary>
        ///Represents the item TaxInvoice.
        ///</summary>
        ///<remarks>增值发票</remarks>
        public const string TEMPLATETYPE_TAXINVOICE="TaxInvoice";

        /// <summary>
        ///Represents the item Quote.
        ///</summary>
        ///<remarks>报价单</remarks>
        public const string TEMPLATETYPE_QUOTE="Quote";

        /// <summary>
        ///Represents the item Customs.
        ///</summary>
        ///<remarks>报关</remarks>
        public const string TEMPLATETYPE_CUSTOMS="Customs";

        /// <summary>
        ///Represents the item SClue.
        ///</summary>
        ///<remarks>线索</remarks>
        public const string TEMPLATETYPE_SCLUE="SClue";

        /// <summary>
        ///Represents the item PayApply.
        ///</summary>
        ///<remarks>付款申请单</remarks>
        public const string TEMPLATETYPE_PAYAPPLY="PayApply";

        /// <summary>
        ///Represents the item FundMng.
        ///</summary>
        ///<remarks>资金管理</remarks>
        public const string TEMPLATETYPE_FUNDMNG="FundMng";

        /// <summary>
        ///Represents the item CStatC.
        ///</summary>
        ///<remarks>收付知会</remarks>
        public const string TEMPLATETYPE_CSTATC="CStatC";

        /// <summary>
        ///Represents the item CStatCJob.
        ///</summary>
        ///<remarks>作业收付款清单</remarks>
        public const string TEMPLATETYPE_CSTATCJOB="CStatCJob";

        /// <summary>
        ///Represents the item CRMAccount.
        ///</summary>
        ///<remarks>日常费用统计</remarks>
        public const string TEMPLATETYPE_CRMACCOUNT="CRMAccount";

        /// <summary>
        ///Represents the item SCustomer.
        ///</summary>
        public const string TEMPLATETYPE_SCUSTOMER="SCustomer";

        /// <summary>
        ///Represents the item RMB.
        ///</summary>
        ///<remarks>人民币</remarks>
        public const string MONEYTYPE_RMB="RMB";

        /// <summary>
        ///Represents the item HKDollar.
        ///</summary>
        ///<remarks>港币</remarks>
        public const string MONEYTYPE_HKDOLLAR="HKDollar";

        /// <summary>
        ///Represents the item Dollar.
        ///</summary>
        ///<remarks>美元</remarks>
        public const string MONEYTYPE_DOLLAR="Dollar";

        /// <summary>
        ///Represents the item EUR.
        ///</summary>
        ///<remarks>欧元</remarks>
        public const string MONEYTYPE_EUR="EUR";

        /// <summary>
        ///Represents the item New.
        ///</summary>
        ///<remarks>新建</remarks>
        public const string MSNMSGSTATUS_NEW="New";

        /// <summary>
        ///Represents the item Processed.
        ///</summary>
        ///<remarks>己处理</remarks>
        public const string MSNMSGSTATUS_PROCESSED="Processed";

        /// <summary>
        ///Represents the item AuthoriedSwitch.
        ///</summary>
        ///<remarks>授权方式</remarks>
        public const string SP_AUTHORIEDSWITCH="AuthoriedSwitch";

        /// <summary>
        ///Represents the item License.
        ///</summary>
        ///<remarks>许可证</remarks>
        public const string SP_LICENSE="License";

        /// <summary>
        ///Represents the item AccountStatus.
        ///</summary>
        ///<remarks>账目状态</remarks>
        public const string CTACCOUNTSTATUS="AccountStatus";

        /// <summary>
        ///Represents the item AuditResult.
        ///</summary>
        ///<remarks>审核结果</remarks>
        public const string CTAUDITRESULT="AuditResult";

        /// <summary>
        ///Represents the item BalanceDirection.
        ///</summary>
        ///<remarks>费用类型</remarks>
        public const string CTBALANCEDIRECTION="BalanceDirection";

        /// <summary>
        ///Represents the item BalanceStatus.
        ///</summary>
        ///<remarks>费用状态</remarks>
        public const string CTBALANCESTATUS="BalanceStatus";

        /// <summary>
        ///Represents the item CoagentStatus.
        ///</summary>
        ///<remarks>代理状态</remarks>
        public const string CTCOAGENTSTATUS="CoagentStatus";

        /// <summary>
        ///Represents the item ContainerSize.
        ///</summary>
        ///<remarks>箱规格</remarks>
        public const string CTCONTAINERSIZE="ContainerSize";

        /// <summary>
        ///Represents the item Country.
        ///</summary>
        ///<remarks>国家</remarks>
        public const string CTCOUNTRY="Country";

        /// <summary>
        ///Represents the item CRMActivityContent.
        ///</summary>
        ///<remarks>客户关系管理活动内容</remarks>
        public const string CTCRMACTIVITYCONTENT="CRMActivityContent";

        /// <summary>
        ///Represents the item CRMActivityDirection.
        ///</summary>
        ///<remarks>客户关系管理活动方向</remarks>
        public const string CTCRMACTIVITYDIRECTION="CRMActivityDirection";

        /// <summary>
        ///Represents the item CRMActivityFlag.
        ///</summary>
        ///<remarks>客户关系管理活动标志</remarks>
        public const string CTCRMACTIVITYFLAG="CRMActivityFlag";

        /// <summary>
        ///Represents the item CRMActivityType.
        ///</summary>
        ///<remarks>客户关系管理活动类型</remarks>
        public const string CTCRMACTIVITYTYPE="CRMActivityType";

        /// <summary>
        ///Represents the item CRMLevel.
        ///</summary>
        ///<remarks>客户关系管理级别</remarks>
        public const string CTCRMLEVEL="CRMLevel";

        /// <summary>
        ///Represents the item CRMMonthlyCargo.
        ///</summary>
        ///<remarks>客户关系管理月吨量</remarks>
        public const string CTCRMMONTHLYCARGO="CRMMonthlyCargo";

        /// <summary>
        ///Represents the item CRMProperty.
        ///</summary>
        ///<remarks>客户关系管理企业性质</remarks>
        public const string CTCRMPROPERTY="CRMProperty";

        /// <summary>
        ///Represents the item CRMScale.
        ///</summary>
        ///<remarks>客户关系管理企业规模</remarks>
        public const string CTCRMSCALE="CRMScale";

        /// <summary>
        ///Represents the item CRMSaleResult.
        ///</summary>
        ///<remarks>客户关系管理销售结果</remarks>
        public const string CTCRMSALERESULT="CRMSaleResult";

        /// <summary>
        ///Represents the item OAExpenseType.
        ///</summary>
        ///<remarks>OA报销类型</remarks>
        public const string CTOAEXPENSETYPE="OAExpenseType";

        /// <summary>
        ///Represents the item CRMStatus.
        ///</summary>
        ///<remarks>客户开发状态</remarks>
        public const string CTCRMSTATUS="CRMStatus";

        /// <summary>
        ///Represents the item CustomMode.
        ///</summary>
        ///<remarks>报关方式</remarks>
        public const string CTCUSTOMMODE="CustomMode";

        /// <summary>
        ///Represents the item CustomType.
        ///</summary>
        ///<remarks>报关类型</remarks>
        public const string CTCUSTOMTYPE="CustomType";

        /// <summary>
        ///Represents the item FeeType.
        ///</summary>
        ///<remarks>费用类型代码</remarks>
        public const string CTFEETYPE="FeeType";

        /// <summary>
        ///Represents the item FundStatus.
        ///</summary>
        ///<remarks>资金状态</remarks>
        public const string CTFUNDSTATUS="FundStatus";

        /// <summary>
        ///Represents the item FundType.
        ///</summary>
        ///<remarks>资金类型</remarks>
        public const string CTFUNDTYPE="FundType";

        /// <summary>
        ///Represents the item Line.
        ///</summary>
        ///<remarks>航线</remarks>
        public const string CTLINE="Line";

        /// <summary>
        ///Represents the item InterfaceStatus.
        ///</summary>
        ///<remarks>报关状态代码</remarks>
        public const string CTINTERFACESTATUS="InterfaceStatus";

        /// <summary>
        ///Represents the item InterfaceType.
        ///</summary>
        ///<remarks>报关类型代码</remarks>
        public const string CTINTERFACETYPE="InterfaceType";

        /// <summary>
        ///Represents the item InvoiceType.
        ///</summary>
        ///<remarks>发票类型</remarks>
        public const string CTINVOICETYPE="InvoiceType";

        /// <summary>
        ///Represents the item JobBLType.
        ///</summary>
        ///<remarks>提单类型</remarks>
        public const string CTJOBBLTYPE="JobBLType";

        /// <summary>
        ///Represents the item JobFileStatus.
        ///</summary>
        ///<remarks>作业文件状态</remarks>
        public const string CTJOBFILESTATUS="JobFileStatus";

        /// <summary>
        ///Represents the item JobFileType.
        ///</summary>
        ///<remarks>文件类型</remarks>
        public const string CTJOBFILETYPE="JobFileType";

        /// <summary>
        ///Represents the item JobMode.
        ///</summary>
        ///<remarks>作业类型代码</remarks>
        public const string CTJOBMODE="JobMode";

        /// <summary>
        ///Represents the item JobSource.
        ///</summary>
        ///<remarks>作业来源</remarks>
        public const string CTJOBSOURCE="JobSource";

        /// <summary>
        ///Represents the item JobStatus.
        ///</summary>
        ///<remarks>作业状态</remarks>
        public const string CTJOBSTATUS="JobStatus";

        /// <summary>
        ///Represents the item JobTruckStatus.
        ///</summary>
        ///<remarks>托车作业状态</remarks>
        public const string CTJOBTRUCKSTATUS="JobTruckStatus";

        /// <summary>
        ///Represents the item OATargetType.
        ///</summary>
        ///<remarks>OA目标类型</remarks>
        public const string CTOATARGETTYPE="OATargetType";

        /// <summary>
        ///Represents the item SProduct.
        ///</summary>
        ///<remarks>产品</remarks>
        public const string CTSPRODUCT="SProduct";

        /// <summary>
        ///Represents the item MsnMsgStatus.
        ///</summary>
        ///<remarks>MSN信状态</remarks>
        public const string CTMSNMSGSTATUS="MsnMsgStatus";

        /// <summary>
        ///Represents the item NoticeStatus.
        ///</summary>
        ///<remarks>通知状态</remarks>
        public const string CTNOTICESTATUS="NoticeStatus";

        /// <summary>
        ///Represents the item NoticeType.
        ///</summary>
        ///<remarks>通知类型</remarks>
        public const string CTNOTICETYPE="NoticeType";

        /// <summary>
        ///Represents the item OriginType.
        ///</summary>
        ///<remarks>来源类型</remarks>
        public const string CTORIGINTYPE="OriginType";

        /// <summary>
        ///Represents the item OperatorType.
        ///</summary>
        ///<remarks>操作人员类型</remarks>
        public const string CTOPERATORTYPE="OperatorType";

        /// <summary>
        ///Represents the item OrderFormStatus.
        ///</summary>
        ///<remarks>委托单状态</remarks>
        public const string CTORDERFORMSTATUS="OrderFormStatus";

        /// <summary>
        ///Represents the item OAQuestionType.
        ///</summary>
        ///<remarks>OA提问类型</remarks>
        public const string CTOAQUESTIONTYPE="OAQuestionType";

        /// <summary>
        ///Represents the item PackType.
        ///</summary>
        ///<remarks>包装类型代码</remarks>
        public const string CTPACKTYPE="PackType";

        /// <summary>
        ///Represents the item PayMode.
        ///</summary>
        ///<remarks>付款方式</remarks>
        public const string CTPAYMODE="PayMode";

        /// <summary>
        ///Represents the item PreJobSource.
        ///</summary>
        ///<remarks>初始作业来源</remarks>
        public const string CTPREJOBSOURCE="PreJobSource";

        /// <summary>
        ///Represents the item PreJobStatus.
        ///</summary>
        ///<remarks>初始作业状态</remarks>
        public const string CTPREJOBSTATUS="PreJobStatus";

        /// <summary>
        ///Represents the item RateAddFee.
        ///</summary>
        ///<remarks>费用在运价里代码</remarks>
        public const string CTRATEADDFEE="RateAddFee";

        /// <summary>
        ///Represents the item RateStatus.
        ///</summary>
        ///<remarks>运价状态</remarks>
        public const string CTRATESTATUS="RateStatus";

        /// <summary>
        ///Represents the item ROStatus.
        ///</summary>
        ///<remarks>作业单状态代码</remarks>
        public const string CTROSTATUS="ROStatus";

        /// <summary>
        ///Represents the item Region.
        ///</summary>
        ///<remarks>地区</remarks>
        public const string CTREGION="Region";

        /// <summary>
        ///Represents the item DemoType.
        ///</summary>
        ///<remarks>DemoType</remarks>
        public const string CTDEMOTYPE="DemoType";

        /// <summary>
        ///Represents the item CustomerAdviceType.
        ///</summary>
        ///<remarks>CustomerAdviceType</remarks>
        public const string CTCUSTOMERADVICETYPE="CustomerAdviceType";

        /// <summary>
        ///Represents the item SatisfactionLevel.
        ///</summary>
        ///<remarks>SatisfactionLevel</remarks>
        public const string CTSATISFACTIONLEVEL="SatisfactionLevel";

        /// <summary>
        ///Represents the item PropertyType.
        ///</summary>
        ///<remarks>PropertyType</remarks>
        public const string CTPROPERTYTYPE="PropertyType";

        /// <summary>
        ///Represents the item IdeaSourceType.
        ///</summary>
        ///<remarks>来源类型</remarks>
        public const string CTIDEASOURCETYPE="IdeaSourceType";

        /// <summary>
        ///Represents the item ProcessFlag.
        ///</summary>
        ///<remarks>状态</remarks>
        public const string CTPROCESSFLAG="ProcessFlag";

        /// <summary>
        ///Represents the item Vindicate.
        ///</summary>
        ///<remarks>反馈意见</remarks>
        public const string IDEASOURCETYPE_VINDICATE="Vindicate";

        /// <summary>
        ///Represents the item ErrorRep.
        ///</summary>
        ///<remarks>报错信息</remarks>
        public const string IDEASOURCETYPE_ERRORREP="ErrorRep";

        /// <summary>
        ///Represents the item Function.
        ///</summary>
        ///<remarks>功能要求</remarks>
        public const string IDEASOURCETYPE_FUNCTION="Function";

        /// <summary>
        ///Represents the item Finish.
        ///</summary>
        ///<remarks>已完成</remarks>
        public const string PROCESSFLAG_FINISH="Finish";

        /// <summary>
        ///Represents the item ToRD.
        ///</summary>
        ///<remarks>已分配给RD</remarks>
        public const string PROCESSFLAG_TORD="ToRD";

        /// <summary>
        ///Represents the item ToTS.
        ///</summary>
        ///<remarks>已分配给TS</remarks>
        public const string PROCESSFLAG_ToTS="ToTS";

        /// <summary>
        ///Represents the item Product.
        ///</summary>
        ///<remarks>Product</remarks>
        public const string CTPRODUCT="Product";

        /// <summary>
        ///Represents the item Module.
        ///</summary>
        ///<remarks>Module</remarks>
        public const string CTMODULE="Module";

        /// <summary>
        ///Represents the item ProductID.
        ///</summary>
        ///<remarks>ProductID</remarks>
        public const string PRODUCTID="ProductID";

        /// <summary>
        ///Represents the item ProductName.
        ///</summary>
        ///<remarks>ProductName</remarks>
        public const string PRODUCTNAME="ProductName";

        /// <summary>
        ///Represents the item ModuleID.
        ///</summary>
        ///<remarks>ModuleID</remarks>
        public const string MODEULEID="ModuleID";

        /// <summary>
        ///Represents the item ModuleName.
        ///</summary>
        ///<remarks>ModuleName</remarks>
        public const string MODULENAME="ModuleName";

        /// <summary>
        ///Represents the item RD.
        ///</summary>
        ///<remarks>软件项目经理</remarks>
        public const string RD="RD";

        /// <summary>
        ///Represents the item SalesCommisionStatus.
        ///</summary>
        ///<remarks>SalesCommisionStatus</remarks>
        public const string CTSALESCOMMISIONSTATUS="SalesCommisionStatus";

        /// <summary>
        ///Represents the item Sex.
        ///</summary>
        ///<remarks>男女</remarks>
        public const string CTSEX="Sex";

        /// <summary>
        ///Represents the item StatType.
        ///</summary>
        ///<remarks>统计类型</remarks>
        public const string CTSTATTYPE="StatType";

        /// <summary>
        ///Represents the item TaxInvoiceStatus.
        ///</summary>
        ///<remarks>增值发票状态</remarks>
        public const string CTTAXINVOICESTATUS="TaxInvoiceStatus";

        /// <summary>
        ///Represents the item TransitItem.
        ///</summary>
        ///<remarks>柜型交付方式</remarks>
        public const string CTTRANSITITEM="TransitItem";

        /// <summary>
        ///Represents the item TransitMode.
        ///</summary>
        ///<remarks>拼箱方式</remarks>
        public const string CTTRANSITMODE="TransitMode";

        /// <summary>
        ///Represents the item TransitType.
        ///</summary>
        ///<remarks>运输方式</remarks>
        public const string CTTRANSITTYPE="TransitType";

        /// <summary>
        ///Represents the item TruckMode.
        ///</summary>
        ///<remarks>车队类型</remarks>
        public const string CTTRUCKMODE="TruckMode";

        /// <summary>
        ///Represents the item CFeeType.
        ///</summary>
        ///<remarks>成本费用类型</remarks>
        public const string CTCFEETYPE="CFeeType";

        /// <summary>
        ///Represents the item SActivityWay.
        ///</summary>
        ///<remarks>活动方式</remarks>
        public const string CTCSACTIVITYWAY="SActivityWay";

        /// <summary>
        ///Represents the item SActivity.
        ///</summary>
        ///<remarks>销售活动</remarks>
        public const string CTSACTIVITY="SActivity";

        /// <summary>
        ///Represents the item SArea.
        ///</summary>
        ///<remarks>销售区域</remarks>
        public const string CTCSAREA="SArea";

        /// <summary>
        ///Represents the item SClueStatus.
        ///</summary>
        ///<remarks>线索状态</remarks>
        public const string CTCSCLUESTATUS="SClueStatus";

        /// <summary>
        ///Represents the item SCustomerStatus.
        ///</summary>
        ///<remarks>客户状态</remarks>
        public const string CTCSCUSTOMERSTATUS="SCustomerStatus";

        /// <summary>
        ///Represents the item SCustomerType.
        ///</summary>
        ///<remarks>客户类型</remarks>
        public const string CTCSCUSTOMERTYPE="SCustomerType";

        /// <summary>
        ///Represents the item SCustomerLevel.
        ///</summary>
        ///<remarks>客户状态</remarks>
        public const string CTSCUSTOMERLEVEL="SCustomerLevel";

        /// <summary>
        ///Represents the item MarketingChannels.
        ///</summary>
        ///<remarks>营销渠道</remarks>
        public const string CTMARKETINGCHANNELS="MarketingChannels";

        /// <summary>
        ///Represents the item SLevelType.
        ///</summary>
        ///<remarks>客户级别</remarks>
        public const string CTCSLEVELTYPE="SLevelType";

        /// <summary>
        ///Represents the item SOpportunityResult.
        ///</summary>
        ///<remarks>机会结果</remarks>
        public const string CTCSOPPORTUNITYRESULT="SOpportunityResult";

        /// <summary>
        ///Represents the item SResourceStatus.
        ///</summary>
        ///<remarks>资源状态</remarks>
        public const string CTCSRESOURCESTATUS="SResourceStatus";

        /// <summary>
        ///Represents the item SResourceType.
        ///</summary>
        ///<remarks>资源类型</remarks>
        public const string CTCSRESOURCETYPE="SResourceType";

        /// <summary>
        ///Represents the item STrade.
        ///</summary>
        ///<remarks>贸易类型</remarks>
        public const string CTCSTRADE="STrade";

        /// <summary>
        ///Represents the item SActivityStatus.
        ///</summary>
        ///<remarks>活动状态</remarks>
        public const string CTCSACTIVITYSTATUS="SActivityStatus";

        /// <summary>
        ///Represents the item SCustomerStage.
        ///</summary>
        ///<remarks>客户阶段</remarks>
        public const string CTSCUSTOMERSTAGE="SCustomerStage";

        /// <summary>
        ///Represents the item SAttribute1.
        ///</summary>
        ///<remarks>属性1</remarks>
        public const string CTCSATTRIBUTE1="SAttribute1";

        /// <summary>
        ///Represents the item SAttribute2.
        ///</summary>
        ///<remarks>属性2</remarks>
        public const string CTCSATTRIBUTE2="SAttribute2";

        /// <summary>
        ///Represents the item SAttribute3.
        ///</summary>
        ///<remarks>属性3</remarks>
        public const string CTCSATTRIBUTE3="SAttribute3";

        /// <summary>
        ///Represents the item SAttribute4.
        ///</summary>
        ///<remarks>属性4</remarks>
        public const string CTCSATTRIBUTE4="SAttribute4";

        /// <summary>
        ///Represents the item SAttribute5.
        ///</summary>
        ///<remarks>属性5</remarks>
        public const string CTCSATTRIBUTE5="SAttribute5";

        /// <summary>
        ///Represents the item SAttribute6.
        ///</summary>
        ///<remarks>属性6</remarks>
        public const string CTCSATTRIBUTE6="SAttribute6";

        /// <summary>
        ///Represents the item Possibility.
        ///</summary>
        ///<remarks>阶段</remarks>
        public const string CTPOSSIBILITY="Possibility";

        /// <summary>
        ///Represents the item Deleted.
        ///</summary>
        ///<remarks>删除</remarks>
        public const string CTCSRESUORCESTATUS_DELETE="Deleted";

        /// <summary>
        ///Represents the item Normal.
        ///</summary>
        ///<remarks>正常</remarks>
        public const string CTCSRESUORCESTATUS_NORMAL="Normal";

        /// <summary>
        ///Represents the item Deleted.
        ///</summary>
        ///<remarks>删除</remarks>
        public const string CTCSCUSTOMERSTATUS_DELETE="Deleted";

        /// <summary>
        ///Represents the item Normal.
        ///</summary>
        ///<remarks>正常</remarks>
        public const string CTCSCUSTOMERSTATUS_NORMAL="Normal";

        /// <summary>
        ///Represents the item 1.
        ///</summary>
        ///<remarks>从业</remarks>
        public const string SCUSTOMERSTAGE_BUSINESS="1";

        /// <summary>
        ///Represents the item Deleted.
        ///</summary>
        ///<remarks>删除</remarks>
        public const string CTCSClue_DELETE="Deleted";

        /// <summary>
        ///Represents the item ToCus.
        ///</summary>
        ///<remarks>转客户</remarks>
        public const string CTCSClue_TOCUS="ToCus";

        /// <summary>
        ///Represents the item Normal.
        ///</summary>
        ///<remarks>正常</remarks>
        public const string CTCSClue_NORMAL="Normal";

        /// <summary>
        ///Represents the item Deleted.
        ///</summary>
        ///<remarks>删除</remarks>
        public const string CTCSOPPORTUNITYRESULT_DELETE="Deleted";

        /// <summary>
        ///Represents the item Success.
        ///</summary>
        ///<remarks>成功</remarks>
        public const string CTCSOPPORTUNITYRESULT_SUCCESS="Success";

        /// <summary>
        ///Represents the item Normal.
        ///</summary>
        ///<remarks>正常</remarks>
        public const string CTCSOPPORTUNITYRESULT_NORMAL="Normal";

        /// <summary>
        ///Represents the item Custo.
        ///</summary>
        ///<remarks>客户</remarks>
        public const string CTCSACTIVITYSTATUS_CUSTO="Custo";

        /// <summary>
        ///Represents the item Oppo.
        ///</summary>
        ///<remarks>商机</remarks>
        public const string CTCSACTIVITYSTATUS_OPPO="Oppo";

        /// <summary>
        ///Represents the item RO.
        ///</summary>
        ///<remarks>作业</remarks>
        public const string CTCSACTIVITYSTATUS_RO="RO";

        /// <summary>
        ///Represents the item Disables.
        ///</summary>
        ///<remarks>放弃</remarks>
        public const string CTCSCUSTOMERSTAGE_DISABLES="Disables";

        /// <summary>
        ///Represents the item Doing.
        ///</summary>
        ///<remarks>跟进</remarks>
        public const string CTCSCUSTOMERSTAGE_DOING="Doing";

        /// <summary>
        ///Represents the item Public.
        ///</summary>
        ///<remarks>公海</remarks>
        public const string CTCSCUSTOMERSTAGE_PUBLIC="Public";

        /// <summary>
        ///Represents the item Probably.
        ///</summary>
        ///<remarks>可能</remarks>
        public const string CTCSCUSTOMERSTAGE_PROBABLY="Probably";

        /// <summary>
        ///Represents the column named ID.
        ///</summary>
        public const string ID_FIELD="ID";

        /// <summary>
        ///Represents the column named DefCN.
        ///</summary>
        public const string DEFCN_FIELD="DefCN";

        /// <summary>
        ///Represents the column named DefEN.
        ///</summary>
        public const string DEFEN_FIELD="DefEN";

        /// <summary>
        ///Represents the column named DefBIG.
        ///</summary>
        public const string DEFBIG_FIELD="DefBIG";

        /// <summary>
        ///Represents the column named Memo.
        ///</summary>
        public const string MEMO_FIELD="Memo";

        /// <summary>
        /// Deserialization constructor. DataSet implements ISerializable, so without this
        /// constructor a serialized CodeTableData cannot be read back and fails with
        /// SerializationException. The base constructor rebuilds the tables, columns and rows from
        /// the stream. For that reason BuildDataTables must not be called here: a second table
        /// named "CodeTable" added on top of the restored one throws DuplicateNameException. The
        /// schema of a restored instance is whatever was written into the stream, not the column
        /// list in BuildDataTables. Data serialized before a column was added therefore lacks that
        /// column, and reading it by name throws ArgumentException.
        /// </summary>
        public CodeTableData(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }

        /// <summary>
        /// Parameterless constructor for new instances. It is the only path that builds the table
        /// from the constants in this class, and the result holds one empty table with no rows.
        /// </summary>
        public CodeTableData()
        {
            // Runs after the base DataSet constructor has finished, so Tables exists and is empty
            // at this point. This method must run exactly once per instance. A second call throws
            // DuplicateNameException because the table name is already taken.
            this.BuildDataTables();
        }

        /// <summary>
        /// Defines the CodeTable schema: five string columns with no primary key, no unique
        /// constraint and no default values. Without a primary key, rows with the same ID are all
        /// accepted, and Rows.Find throws MissingPrimaryKeyException. Every column allows DBNull,
        /// so a row added with no values set holds DBNull in all five cells.
        /// </summary>
        private void BuildDataTables()
        {
            // Several item constants above hold identical strings, so a value alone does not show
            // which group it came from. Examples are "Normal", "Disabled", "Finish", "Self",
            // "Consign", "Customs", "Truck", "Invoice", "SO", "BookingCon", "Official",
            // "Interface", "Quote", "New", "Processed", "Deleted" and "Success".
            // ORDERFORMSTATUS_DISABLE holds "Disable" and CTCSCUSTOMERSTAGE_DISABLES holds
            // "Disables", so a comparison against "Disabled" never matches them. CONTAINERSIZE_20
            // is "20\'", where the escape is just an apostrophe, so the value is three characters:
            // '2', '0' and the apostrophe. The STATTYPE amount constants use Chinese text as the
            // value itself, so editing that text changes the stored value.
            DataTable tableCodeTable = new DataTable(CODETABLE_TABLE);
            // This local refers to the table's own column collection, not a copy, so each Add
            // below changes the table directly. Columns receive ordinals 0 to 4 in the order they
            // are added.
            DataColumnCollection columnCodeTable = tableCodeTable.Columns;
            // ID is a plain string column, so DBNull and repeated values are both allowed. The
            // table's CaseSensitive setting is left at its default of false, so Select filters on
            // ID match "normal" against "Normal".
            columnCodeTable.Add(ID_FIELD,typeof(string));
            // DefCN, DefEN and DefBIG are independent columns, and nothing here fills one from
            // another. A row with only DefCN set keeps DBNull in DefEN and DefBIG.
            columnCodeTable.Add(DEFCN_FIELD,typeof(string));
            columnCodeTable.Add(DEFEN_FIELD,typeof(string));
            columnCodeTable.Add(DEFBIG_FIELD,typeof(string));
            // Memo is added last, at ordinal 4. Code that builds or reads rows through ItemArray
            // depends on this order: ID, DefCN, DefEN, DefBIG, Memo.
            columnCodeTable.Add(MEMO_FIELD,typeof(string));
            // Once added, the table belongs to this DataSet. The same DataTable instance cannot be
            // added to another DataSet until it is removed here; trying throws ArgumentException.
            // Looking it up with Tables[CODETABLE_TABLE] returns null rather than throwing when
            // the name does not match, so a renamed constant surfaces later as a
            // NullReferenceException.
            base.Tables.Add(tableCodeTable);
        }
    }


    /// <summary>
    /// [Serializable] is not inherited from DataSet, so each derived class needs it again; without
    /// it, serializing a ConsumptionData fails. DesignerCategory("Code") makes Visual Studio open
    /// the file as code instead of in the component designer. This type holds a single table named
    /// by CONSUMPTION_TABLE and has no rows until callers add them.
    /// </summary>
    [Serializable()]
    [DesignerCategoryAttribute("Code")]
    public class ConsumptionData : DataSet
    {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public const string CONSUMPTION_TABLE="Consumption";

        /// <summary>
        ///Represents the column named ConsumptionID.
        ///</summary>
        public const string CONSUMPTIONID_FIELD="ConsumptionID";

        /// <summary>
        ///Represents the column named FunctionPointID.
        ///</summary>
        public const string FUNCTIONPOINTID_FIELD="FunctionPointID";

        /// <summary>
        ///Represents the column named ConsumptionDesc.
        ///</summary>
        public const string CONSUMPTIONDESC_FIELD="ConsumptionDesc";

        /// <summary>
        ///Represents the column named StatDate.
        ///</summary>
        public const string STATDATE_FIELD="StatDate";

        /// <summary>
        ///Represents the column named ConsumptionHours.
        ///</summary>
        public const string CONSUMPTIONHOURS_FIELD="ConsumptionHours";

        /// <summary>
        ///Represents the column named Principal.
        ///</summary>
        public const string PRINCIPAL_FIELD="Principal";

        /// <summary>
        ///Represents the column named CreateID.
        ///</summary>
        public const string CREATEID_FIELD="CreateID";

        /// <summary>
        ///Represents the column named CreateTime.
        ///</summary>
        public const string CREATETIME_FIELD="CreateTime";

        /// <summary>
        ///Represents the column named Memo.
        ///</summary>
        public const string MEMO_FIELD="Memo";

        /// <summary>
        /// The same rule applies as for the CodeTableData deserialization constructor. Schema and
        /// rows come from the stream, BuildDataTables is not run, and calling it here would throw
        /// DuplicateNameException on the table name. A stream written before a column change yields
        /// a table without the newer column, so check Columns.Contains before reading such a column
        /// by name.
        /// </summary>
        public ConsumptionData(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }

        /// <summary>
        /// Parameterless constructor; it produces an empty Consumption table with nine columns and
        /// no rows.
        /// </summary>
        public ConsumptionData()
        {
            // Must run once per instance; a second call throws DuplicateNameException on the table
            // name.
            this.BuildDataTables();
        }

        /// <summary>
        /// No primary key, unique constraint or default value is set. ConsumptionID may therefore
        /// repeat or be DBNull, and CreateTime is not filled in automatically when a row is added.
        /// </summary>
        private void BuildDataTables()
        {
            // The table name comes from CONSUMPTION_TABLE. Changing that string changes the name
            // that both lookups and previously serialized data must match.
            DataTable tableConsumption = new DataTable(CONSUMPTION_TABLE);
            // Refers to the table's live column collection. Ordinals 0 to 8 follow the order of
            // the Add calls below.
            DataColumnCollection columnConsumption = tableConsumption.Columns;
            columnConsumption.Add(CONSUMPTIONID_FIELD,typeof(string));
            columnConsumption.Add(FUNCTIONPOINTID_FIELD,typeof(string));
            columnConsumption.Add(CONSUMPTIONDESC_FIELD,typeof(string));
            // StatDate keeps the default DateTimeMode (UnspecifiedLocal). When the DataSet is
            // serialized and read in another time zone, the value may be shifted to the reader's
            // local time.
            columnConsumption.Add(STATDATE_FIELD,typeof(DateTime));
            // decimal keeps base-10 fractions exact. Adding 0.1 and 0.2 hours stores exactly 0.3,
            // where double would give 0.30000000000000004. A value that cannot be converted to
            // decimal, such as the text "abc", throws ArgumentException on assignment.
            columnConsumption.Add(CONSUMPTIONHOURS_FIELD,typeof(decimal));
            columnConsumption.Add(PRINCIPAL_FIELD,typeof(string));
            columnConsumption.Add(CREATEID_FIELD,typeof(string));
            // CreateTime has the same DateTimeMode behaviour as StatDate and stays DBNull until
            // set.
            columnConsumption.Add(CREATETIME_FIELD,typeof(DateTime));
            // Memo is last, at ordinal 8; ItemArray readers and writers depend on this position.
            columnConsumption.Add(MEMO_FIELD,typeof(string));
            // The table joins this DataSet only after all nine columns exist, so it is never seen
            // in the collection half-built.
            base.Tables.Add(tableConsumption);
        }
    }
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("Code")]
    public class CooperationData : DataSet
    {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public const string COOPERATION_TABLE="Cooperation";

        /// <summary>
        ///Represents the column named CooperationID.
        ///</summary>
        public const string COOPERATIONID_FIELD="CooperationID";

        /// <summary>
        ///Represents the column named ApplyID.
        ///</summary>
        public const string APPLYID_FIELD="ApplyID";

        /// <summary>
        ///Represents the column named ApplyTime.
        ///</summary>
        public const string APPLYTIME_FIELD="ApplyTime";

        /// <summary>
        ///Represents the column named CooperateID.
        ///</summary>
        public const string COOPERATEID_FIELD="CooperateID";

        /// <summary>
        ///Represents the column named RequireTime.
        ///</summary>
        public const string REQUIRETIME_FIELD="RequireTime";

        /// <summary>
        ///Represents the column named CooperateContent.
        ///</summary>
        public const string COOPERATECONTENT_FIELD="CooperateContent";

        /// <summary>
        ///Represents the column named FinishContent.
        ///</summary>
        public const string FINISHCONTENT_FIELD="FinishContent";

        /// <summary>
        ///Represents the column named FinishTime.
        ///</summary>
        public const string FINISHTIME_FIELD="FinishTime";

        /// <summary>
        ///Represents the column named CooperationStatusID.
        ///</summary>
        public const string COOPERATIONSTATUSID_FIELD="CooperationStatusID";

        /// <summary>
        ///Represents the column named Memo.
        ///</summary>
        public const string MEMO_FIELD="Memo";

        /// <summary>
        /// Deserialization constructor, needed because DataSet implements ISerializable. The base
        /// restores the Cooperation table with its columns and rows, so BuildDataTables stays out
        /// of this path; adding the table twice throws DuplicateNameException. The columns present
        /// are whatever the stream carried.
        /// </summary>
        public CooperationData(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }

        /// <summary>
        /// Parameterless constructor; it yields an empty Cooperation table with ten columns and no
        /// rows.
        /// </summary>
        public CooperationData()
        {
            // Must run once per instance; a repeated call throws DuplicateNameException on the
            // table name.
            this.BuildDataTables();
        }

        /// <summary>
        /// No key, constraint or default is set. CooperationID may repeat, and every column,
        /// including the three time columns, may hold DBNull.
        /// </summary>
        private void BuildDataTables()
        {
            DataTable tableCooperation = new DataTable(COOPERATION_TABLE);
            // Live reference to the table's columns. Ordinals 0 to 9 follow the Add order below.
            DataColumnCollection columnCooperation = tableCooperation.Columns;
            columnCooperation.Add(COOPERATIONID_FIELD,typeof(string));
            columnCooperation.Add(APPLYID_FIELD,typeof(string));
            // ApplyTime, RequireTime and FinishTime use the default DateTimeMode
            // (UnspecifiedLocal), so values read in another time zone after serialization may be
            // shifted.
            columnCooperation.Add(APPLYTIME_FIELD,typeof(DateTime));
            columnCooperation.Add(COOPERATEID_FIELD,typeof(string));
            columnCooperation.Add(REQUIRETIME_FIELD,typeof(DateTime));
            columnCooperation.Add(COOPERATECONTENT_FIELD,typeof(string));
            columnCooperation.Add(FINISHCONTENT_FIELD,typeof(string));
            // A row with no FinishTime holds DBNull. Casting row[FINISHTIME_FIELD] directly to
            // DateTime then throws InvalidCastException, so test IsNull first.
            columnCooperation.Add(FINISHTIME_FIELD,typeof(DateTime));
            // CooperationStatusID is an unchecked string, and nothing here ties it to any set of
            // allowed values.
            columnCooperation.Add(COOPERATIONSTATUSID_FIELD,typeof(string));
            // Memo is last, at ordinal 9; positional access through ItemArray depends on it.
            columnCooperation.Add(MEMO_FIELD,typeof(string));
            // Adding the table makes this DataSet its owner, so the same instance cannot join
            // another DataSet without being removed first.
            base.Tables.Add(tableCooperation);
        }
    }
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("Code")]
    public class CRMActivityData : DataSet
    {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public const string CRMACTIVITY_TABLE="CRMActivity";

        /// <summary>
        ///Represents the column named CRMActivityID.
        ///</summary>
        public const string CRMACTIVITYID_FIELD="CRMActivityID";

        /// <summary>
        ///Represents the column named CRMID.
        ///</summary>
        public const string CRMID_FIELD="CRMID";

        /// <summary>
        ///Represents the column named CRMActivityTypeID.
        ///</summary>
        public const string CRMACTIVITYTYPEID_FIELD="CRMActivityTypeID";

        /// <summary>
        ///Represents the column named FeeTypeID.
        ///</summary>
        public const string FEETYPEID_FIELD="FeeTypeID";

        /// <summary>
        ///Represents the column named QuoteDesc.
        ///</summary>
        public const string QUOTEDESC_FIELD="QuoteDesc";

        /// <summary>
        ///Represents the column named Amount.
        ///</summary>
        public const string AMOUNT_FIELD="Amount";

        /// <summary>
        ///Represents the column named ActivityTime.
        ///</summary>
        public const string ACTIVITYTIME_FIELD="ActivityTime";

        /// <summary>
        ///Represents the column named CRMActivityContentID.
        ///</summary>
        public const string CRMACTIVITYCONTENTID_FIELD="CRMActivityContentID";

        /// <summary>
        ///Represents the column named CRMActivityFlagID.
        ///</summary>
        public const string CRMACTIVITYFLAGID_FIELD="CRMActivityFlagID";

        /// <summary>
        ///Represents the column named CRMActivityDirectionID.
        ///</summary>
        public const string CRMACTIVITYDIRECTIONID_FIELD="CRMActivityDirectionID";

        /// <summary>
        ///Represents the column named ActivityDesc.
        ///</summary>
        public const string ACTIVITYDESC_FIELD="ActivityDesc";

        /// <summary>
        ///Represents the column named IsCargo.
        ///</summary>
        public const string ISCARGO_FIELD="IsCargo";

        /// <summary>
        ///Represents the column named LdgDate.
        ///</summary>
        public const string LDGDATE_FIELD="LdgDate";

        /// <summary>
        ///Represents the column named TransitModeID.
        ///</summary>
        public const string TRANSITMODEID_FIELD="TransitModeID";

        /// <summary>
        ///Represents the column named Container20Amount.
        ///</summary>
        public const string CONTAINER20AMOUNT_FIELD="Container20Amount";

        /// <summary>
        ///Represents the column named Container40Amount.
        ///</summary>
        public const string CONTAINER40AMOUNT_FIELD="Container40Amount";

        /// <summary>
        ///Represents the column named Container40HQAmount.
        ///</summary>
        public const string CONTAINER40HQAMOUNT_FIELD="Container40HQAmount";

        /// <summary>
        ///Represents the column named POL.
        ///</summary>
        public const string POL_FIELD="POL";

        /// <summary>
        ///Represents the column named POD.
        ///</summary>
        public const string POD_FIELD="POD";

        /// <summary>
        ///Represents the column named FRPrice.
        ///</summary>
        public const string FRPRICE_FIELD="FRPrice";

        /// <summary>
        ///Represents the column named FRFile.
        ///</summary>
        public const string FRFILE_FIELD="FRFile";

        /// <summary>
        ///Represents the column named FROperation.
        ///</summary>
        public const string FROPERATION_FIELD="FROperation";

        /// <summary>
        ///Represents the column named FROther.
        ///</summary>
        public const string FROTHER_FIELD="FROther";

        /// <summary>
        ///Represents the column named ReasonDesc.
        ///</summary>
        public const string REASONDESC_FIELD="ReasonDesc";

        /// <summary>
        ///Represents the column named CRMSaleResultID.
        ///</summary>
        public const string CRMSALERESULTID_FIELD="CRMSaleResultID";

        /// <summary>
        ///Represents the column named Creator.
        ///</summary>
        public const string CREATOR_FIELD="Creator";

        /// <summary>
        ///Represents the column named CreateTime.
        ///</summary>
        public const string CREATETIME_FIELD="CreateTime";

        /// <summary>
        ///Represents the column named Memo.
        ///</summary>
        public const string MEMO_FIELD="Memo";

        /// <summary>
        /// Deserialization constructor, needed because DataSet implements ISerializable. The base
        /// restores the CRMActivity table, its 28 columns and its rows from the stream, so
        /// BuildDataTables is not called here; a second table of the same name throws
        /// DuplicateNameException. Data written before a column was added has no such column, and
        /// reading it by name throws ArgumentException.
        /// </summary>
        public CRMActivityData(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }

        /// <summary>
        /// Parameterless constructor; it yields an empty CRMActivity table with 28 columns and no
        /// rows.
        /// </summary>
        public CRMActivityData()
        {
            // Must run once per instance; a second call throws DuplicateNameException on the table
            // name.
            this.BuildDataTables();
        }

        /// <summary>
        /// No primary key, constraint or default value is set. Every column, including the bool and
        /// int ones, starts as DBNull in a new row until a value is assigned.
        /// </summary>
        private void BuildDataTables()
        {
            DataTable tableCRMActivity = new DataTable(CRMACTIVITY_TABLE);
            // Live reference to the table's columns. Ordinals 0 to 27 follow the Add order below.
            DataColumnCollection columnCRMActivity = tableCRMActivity.Columns;
            columnCRMActivity.Add(CRMACTIVITYID_FIELD,typeof(string));
            columnCRMActivity.Add(CRMID_FIELD,typeof(string));
            // CRMActivityTypeID is a plain string. Nothing here checks it against
            // CRMACTIVITYTYPE_QUOTE or CRMACTIVITYTYPE_OTHER.
            columnCRMActivity.Add(CRMACTIVITYTYPEID_FIELD,typeof(string));
            columnCRMActivity.Add(FEETYPEID_FIELD,typeof(string));
            columnCRMActivity.Add(QUOTEDESC_FIELD,typeof(string));
            // Amount is decimal, so sums of fractional amounts stay exact in base 10: 0.1 plus 0.2
            // gives 0.3, not 0.30000000000000004.
            columnCRMActivity.Add(AMOUNT_FIELD,typeof(decimal));
            // ActivityTime keeps the default DateTimeMode (UnspecifiedLocal) and may be shifted
            // when read in another time zone after serialization.
            columnCRMActivity.Add(ACTIVITYTIME_FIELD,typeof(DateTime));
            columnCRMActivity.Add(CRMACTIVITYCONTENTID_FIELD,typeof(string));
            columnCRMActivity.Add(CRMACTIVITYFLAGID_FIELD,typeof(string));
            columnCRMActivity.Add(CRMACTIVITYDIRECTIONID_FIELD,typeof(string));
            columnCRMActivity.Add(ACTIVITYDESC_FIELD,typeof(string));
            // IsCargo is DBNull until assigned, and casting that to bool throws
            // InvalidCastException. A row meant as "not cargo" needs false stored explicitly.
            columnCRMActivity.Add(ISCARGO_FIELD,typeof(bool));
            // LdgDate has the same DateTimeMode behaviour as ActivityTime and may stay DBNull.
            columnCRMActivity.Add(LDGDATE_FIELD,typeof(DateTime));
            // TransitModeID is not checked against TRANSITMODE_FCL or TRANSITMODE_LCL, so any
            // string is accepted.
            columnCRMActivity.Add(TRANSITMODEID_FIELD,typeof(string));
            // The three container counts are separate Int32 columns, each limited to 2,147,483,647
            // and nothing here totals them. A row with Container20Amount 2, Container40Amount 1
            // and no 40HQ value holds DBNull in the third column; casting that to int throws
            // InvalidCastException.
            columnCRMActivity.Add(CONTAINER20AMOUNT_FIELD,typeof(int));
            columnCRMActivity.Add(CONTAINER40AMOUNT_FIELD,typeof(int));
            columnCRMActivity.Add(CONTAINER40HQAMOUNT_FIELD,typeof(int));
            columnCRMActivity.Add(POL_FIELD,typeof(string));
            columnCRMActivity.Add(POD_FIELD,typeof(string));
            // FRPrice, FRFile, FROperation and FROther are independent bool columns. Nothing here
            // requires exactly one to be true, so any mix, including all false or all DBNull, is
            // stored as given.
            columnCRMActivity.Add(FRPRICE_FIELD,typeof(bool));
            columnCRMActivity.Add(FRFILE_FIELD,typeof(bool));
            columnCRMActivity.Add(FROPERATION_FIELD,typeof(bool));
            columnCRMActivity.Add(FROTHER_FIELD,typeof(bool));
            columnCRMActivity.Add(REASONDESC_FIELD,typeof(string));
            // CRMSaleResultID is an unchecked string, and its value is not matched against
            // CRMSALERESULT_SUCCESS or CRMSALERESULT_FAIL here.
            columnCRMActivity.Add(CRMSALERESULTID_FIELD,typeof(string));
            columnCRMActivity.Add(CREATOR_FIELD,typeof(string));
            // CreateTime is not filled in automatically; it stays DBNull until set and follows the
            // default DateTimeMode.
            columnCRMActivity.Add(CREATETIME_FIELD,typeof(DateTime));
            // Memo is last, at ordinal 27; code using ItemArray depends on all 28 positions
            // staying in this order.
            columnCRMActivity.Add(MEMO_FIELD,typeof(string));
            // The table joins this DataSet only after all 28 columns exist. This DataSet then owns
            // it, so the same instance cannot be added elsewhere without being removed first.
            base.Tables.Add(tableCRMActivity);
        }
    }
}
