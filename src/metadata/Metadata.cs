namespace SOLLAVEX.CRM.metadata {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WorkflowTask : WorkflowAction {
        private string assignedToField;

        private ActionTaskAssignedToTypes assignedToTypeField;

        private string descriptionField;

        private int dueDateOffsetField;

        private bool notifyAssigneeField;

        private string offsetFromFieldField;

        private string priorityField;

        private bool protectedField;

        private string statusField;

        public string assignedTo {
            get {
                return this.assignedToField;
            }
            set {
                this.assignedToField = value;
            }
        }

        public ActionTaskAssignedToTypes assignedToType {
            get {
                return this.assignedToTypeField;
            }
            set {
                this.assignedToTypeField = value;
            }
        }

        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        public int dueDateOffset {
            get {
                return this.dueDateOffsetField;
            }
            set {
                this.dueDateOffsetField = value;
            }
        }

        public bool notifyAssignee {
            get {
                return this.notifyAssigneeField;
            }
            set {
                this.notifyAssigneeField = value;
            }
        }

        public string offsetFromField {
            get {
                return this.offsetFromFieldField;
            }
            set {
                this.offsetFromFieldField = value;
            }
        }

        public string priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }

        public bool @protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
            }
        }

        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WorkflowOutboundMessage : WorkflowAction {
        
        private string descriptionField;
        
        private string endpointUrlField;
        
        private string[] fieldsField;
        
        private bool includeSessionIdField;

        private string integrationUserField;

        private bool protectedField;

        private bool useDeadLetterQueueField;

        private bool useDeadLetterQueueFieldSpecified;

        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        public string endpointUrl {
            get {
                return this.endpointUrlField;
            }
            set {
                this.endpointUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields {
            get {
                return this.fieldsField;
            }
            set {
                this.fieldsField = value;
            }
        }

        public bool includeSessionId {
            get {
                return this.includeSessionIdField;
            }
            set {
                this.includeSessionIdField = value;
            }
        }

        public string integrationUser {
            get {
                return this.integrationUserField;
            }
            set {
                this.integrationUserField = value;
            }
        }

        public bool @protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
            }
        }

        public bool useDeadLetterQueue {
            get {
                return this.useDeadLetterQueueField;
            }
            set {
                this.useDeadLetterQueueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useDeadLetterQueueSpecified {
            get {
                return this.useDeadLetterQueueFieldSpecified;
            }
            set {
                this.useDeadLetterQueueFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WorkflowFieldUpdate : WorkflowAction {
        private string descriptionField;

        private string fieldField;

        private string formulaField;

        private string literalValueField;

        private string lookupValueField;

        private LookupValueType lookupValueTypeField;

        private bool lookupValueTypeFieldSpecified;

        private bool notifyAssigneeField;

        private FieldUpdateOperation operationField;

        private bool protectedField;

        private string targetObjectField;

        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        public string field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }

        public string formula {
            get {
                return this.formulaField;
            }
            set {
                this.formulaField = value;
            }
        }

        public string literalValue {
            get {
                return this.literalValueField;
            }
            set {
                this.literalValueField = value;
            }
        }

        public string lookupValue {
            get {
                return this.lookupValueField;
            }
            set {
                this.lookupValueField = value;
            }
        }

        public LookupValueType lookupValueType {
            get {
                return this.lookupValueTypeField;
            }
            set {
                this.lookupValueTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lookupValueTypeSpecified {
            get {
                return this.lookupValueTypeFieldSpecified;
            }
            set {
                this.lookupValueTypeFieldSpecified = value;
            }
        }

        public bool notifyAssignee {
            get {
                return this.notifyAssigneeField;
            }
            set {
                this.notifyAssigneeField = value;
            }
        }

        public FieldUpdateOperation operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }

        public bool @protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
            }
        }

        public string targetObject {
            get {
                return this.targetObjectField;
            }
            set {
                this.targetObjectField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WorkflowAlert : WorkflowAction {
        private string[] ccEmailsField;
        
        private bool protectedField;
        
        private WorkflowEmailRecipient[] recipientsField;
        
        private string templateField;

        [System.Xml.Serialization.XmlElementAttribute("ccEmails")]
        public string[] ccEmails {
            get {
                return this.ccEmailsField;
            }
            set {
                this.ccEmailsField = value;
            }
        }
        
        public bool @protected {
            get {
                return this.protectedField;
            }
            set {
                this.protectedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("recipients")]
        public WorkflowEmailRecipient[] recipients {
            get {
                return this.recipientsField;
            }
            set {
                this.recipientsField = value;
            }
        }
        
        public string template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class WorkflowEmailRecipient {
        
        private string fieldField;
        
        private string recipientField;
        
        private ActionEmailRecipientTypes typeField;
        
        public string field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
        public string recipient {
            get {
                return this.recipientField;
            }
            set {
                this.recipientField = value;
            }
        }
        
        public ActionEmailRecipientTypes type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class Workflow : Metadata {
        private WorkflowAlert[] alertsField;

        private WorkflowFieldUpdate[] fieldUpdatesField;

        private WorkflowOutboundMessage[] outboundMessagesField;

        private WorkflowRule[] rulesField;

        private WorkflowTask[] tasksField;

        [System.Xml.Serialization.XmlElementAttribute("alerts")]
        public WorkflowAlert[] alerts {
            get {
                return this.alertsField;
            }
            set {
                this.alertsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fieldUpdates")]
        public WorkflowFieldUpdate[] fieldUpdates {
            get {
                return this.fieldUpdatesField;
            }
            set {
                this.fieldUpdatesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("outboundMessages")]
        public WorkflowOutboundMessage[] outboundMessages {
            get {
                return this.outboundMessagesField;
            }
            set {
                this.outboundMessagesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("rules")]
        public WorkflowRule[] rules {
            get {
                return this.rulesField;
            }
            set {
                this.rulesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tasks")]
        public WorkflowTask[] tasks {
            get {
                return this.tasksField;
            }
            set {
                this.tasksField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class Letterhead : Metadata {
        private bool availableField;
        
        private string backgroundColorField;
        
        private string bodyColorField;
        
        private LetterheadLine bottomLineField;
        
        private string descriptionField;
        
        private LetterheadHeaderFooter footerField;
        
        private LetterheadHeaderFooter headerField;
        
        private LetterheadLine middleLineField;

        private string nameField;

        private LetterheadLine topLineField;

        public bool available {
            get {
                return this.availableField;
            }
            set {
                this.availableField = value;
            }
        }
        
        public string backgroundColor {
            get {
                return this.backgroundColorField;
            }
            set {
                this.backgroundColorField = value;
            }
        }
        
        public string bodyColor {
            get {
                return this.bodyColorField;
            }
            set {
                this.bodyColorField = value;
            }
        }
        
        public LetterheadLine bottomLine {
            get {
                return this.bottomLineField;
            }
            set {
                this.bottomLineField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public LetterheadHeaderFooter footer {
            get {
                return this.footerField;
            }
            set {
                this.footerField = value;
            }
        }
        
        public LetterheadHeaderFooter header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        public LetterheadLine middleLine {
            get {
                return this.middleLineField;
            }
            set {
                this.middleLineField = value;
            }
        }

        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public LetterheadLine topLine {
            get {
                return this.topLineField;
            }
            set {
                this.topLineField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class LetterheadLine {
        
        private string colorField;
        
        private int heightField;
        
        public string color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class LetterheadHeaderFooter {
        private string backgroundColorField;
        
        private int heightField;
        
        private LetterheadHorizontalAlignment horizontalAlignmentField;
        
        private bool horizontalAlignmentFieldSpecified;
        
        private string logoField;
        
        private LetterheadVerticalAlignment verticalAlignmentField;

        private bool verticalAlignmentFieldSpecified;

        public string backgroundColor {
            get {
                return this.backgroundColorField;
            }
            set {
                this.backgroundColorField = value;
            }
        }
        
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        public LetterheadHorizontalAlignment horizontalAlignment {
            get {
                return this.horizontalAlignmentField;
            }
            set {
                this.horizontalAlignmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool horizontalAlignmentSpecified {
            get {
                return this.horizontalAlignmentFieldSpecified;
            }
            set {
                this.horizontalAlignmentFieldSpecified = value;
            }
        }
        
        public string logo {
            get {
                return this.logoField;
            }
            set {
                this.logoField = value;
            }
        }
        
        public LetterheadVerticalAlignment verticalAlignment {
            get {
                return this.verticalAlignmentField;
            }
            set {
                this.verticalAlignmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool verticalAlignmentSpecified {
            get {
                return this.verticalAlignmentFieldSpecified;
            }
            set {
                this.verticalAlignmentFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CustomSite : Metadata {
        
        private bool activeField;
        
        private bool allowHomePageField;
        
        private bool allowStandardIdeasPagesField;
        
        private bool allowStandardLookupsField;
        
        private bool allowStandardSearchField;
        
        private string authorizationRequiredPageField;
        
        private string bandwidthExceededPageField;
        
        private string changePasswordPageField;
        
        private string customWebAddressField;
        
        private string descriptionField;
        
        private string favoriteIconField;
        
        private string fileNotFoundPageField;
        
        private string genericErrorPageField;

        private string guestProfileField;

        private string inMaintenancePageField;

        private string inactiveIndexPageField;

        private string indexPageField;

        private string masterLabelField;

        private string portalField;

        private bool requireInsecurePortalAccessField;

        private string robotsTxtPageField;

        private string siteAdminField;

        private string siteTemplateField;

        private string subdomainField;

        private string urlPathPrefixField;

        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        public bool allowHomePage {
            get {
                return this.allowHomePageField;
            }
            set {
                this.allowHomePageField = value;
            }
        }
        
        public bool allowStandardIdeasPages {
            get {
                return this.allowStandardIdeasPagesField;
            }
            set {
                this.allowStandardIdeasPagesField = value;
            }
        }
        
        public bool allowStandardLookups {
            get {
                return this.allowStandardLookupsField;
            }
            set {
                this.allowStandardLookupsField = value;
            }
        }
        
        public bool allowStandardSearch {
            get {
                return this.allowStandardSearchField;
            }
            set {
                this.allowStandardSearchField = value;
            }
        }
        
        public string authorizationRequiredPage {
            get {
                return this.authorizationRequiredPageField;
            }
            set {
                this.authorizationRequiredPageField = value;
            }
        }
        
        public string bandwidthExceededPage {
            get {
                return this.bandwidthExceededPageField;
            }
            set {
                this.bandwidthExceededPageField = value;
            }
        }
        
        public string changePasswordPage {
            get {
                return this.changePasswordPageField;
            }
            set {
                this.changePasswordPageField = value;
            }
        }
        
        public string customWebAddress {
            get {
                return this.customWebAddressField;
            }
            set {
                this.customWebAddressField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string favoriteIcon {
            get {
                return this.favoriteIconField;
            }
            set {
                this.favoriteIconField = value;
            }
        }
        
        public string fileNotFoundPage {
            get {
                return this.fileNotFoundPageField;
            }
            set {
                this.fileNotFoundPageField = value;
            }
        }
        
        public string genericErrorPage {
            get {
                return this.genericErrorPageField;
            }
            set {
                this.genericErrorPageField = value;
            }
        }

        public string guestProfile {
            get {
                return this.guestProfileField;
            }
            set {
                this.guestProfileField = value;
            }
        }

        public string inMaintenancePage {
            get {
                return this.inMaintenancePageField;
            }
            set {
                this.inMaintenancePageField = value;
            }
        }

        public string inactiveIndexPage {
            get {
                return this.inactiveIndexPageField;
            }
            set {
                this.inactiveIndexPageField = value;
            }
        }

        public string indexPage {
            get {
                return this.indexPageField;
            }
            set {
                this.indexPageField = value;
            }
        }

        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }

        public string portal {
            get {
                return this.portalField;
            }
            set {
                this.portalField = value;
            }
        }

        public bool requireInsecurePortalAccess {
            get {
                return this.requireInsecurePortalAccessField;
            }
            set {
                this.requireInsecurePortalAccessField = value;
            }
        }

        public string robotsTxtPage {
            get {
                return this.robotsTxtPageField;
            }
            set {
                this.robotsTxtPageField = value;
            }
        }
        
        public string siteAdmin {
            get {
                return this.siteAdminField;
            }
            set {
                this.siteAdminField = value;
            }
        }
        
        public string siteTemplate {
            get {
                return this.siteTemplateField;
            }
            set {
                this.siteTemplateField = value;
            }
        }
        
        public string subdomain {
            get {
                return this.subdomainField;
            }
            set {
                this.subdomainField = value;
            }
        }
        
        public string urlPathPrefix {
            get {
                return this.urlPathPrefixField;
            }
            set {
                this.urlPathPrefixField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class Portal : Metadata {
        private bool activeField;
        
        private string adminField;
        
        private string defaultLanguageField;
        
        private string descriptionField;
        
        private string emailSenderAddressField;
        
        private string emailSenderNameField;
        
        private bool enableSelfCloseCaseField;
        
        private bool enableSelfCloseCaseFieldSpecified;
        
        private string footerDocumentField;
        
        private string forgotPassTemplateField;
        
        private string headerDocumentField;
        
        private bool isSelfRegistrationActivatedField;
        
        private bool isSelfRegistrationActivatedFieldSpecified;
        
        private string loginHeaderDocumentField;
        
        private string logoDocumentField;
        
        private string logoutUrlField;
        
        private string newCommentTemplateField;
        
        private string newPassTemplateField;
        
        private string newUserTemplateField;
        
        private string ownerNotifyTemplateField;
        
        private string selfRegNewUserUrlField;
        
        private string selfRegUserDefaultProfileField;
        
        private PortalRoles selfRegUserDefaultRoleField;
        
        private bool selfRegUserDefaultRoleFieldSpecified;
        
        private string selfRegUserTemplateField;
        
        private bool showActionConfirmationField;
        
        private bool showActionConfirmationFieldSpecified;
        
        private string stylesheetDocumentField;

        private PortalType typeField;

        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        public string admin {
            get {
                return this.adminField;
            }
            set {
                this.adminField = value;
            }
        }
        
        public string defaultLanguage {
            get {
                return this.defaultLanguageField;
            }
            set {
                this.defaultLanguageField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string emailSenderAddress {
            get {
                return this.emailSenderAddressField;
            }
            set {
                this.emailSenderAddressField = value;
            }
        }
        
        public string emailSenderName {
            get {
                return this.emailSenderNameField;
            }
            set {
                this.emailSenderNameField = value;
            }
        }
        
        public bool enableSelfCloseCase {
            get {
                return this.enableSelfCloseCaseField;
            }
            set {
                this.enableSelfCloseCaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableSelfCloseCaseSpecified {
            get {
                return this.enableSelfCloseCaseFieldSpecified;
            }
            set {
                this.enableSelfCloseCaseFieldSpecified = value;
            }
        }
        
        public string footerDocument {
            get {
                return this.footerDocumentField;
            }
            set {
                this.footerDocumentField = value;
            }
        }
        
        public string forgotPassTemplate {
            get {
                return this.forgotPassTemplateField;
            }
            set {
                this.forgotPassTemplateField = value;
            }
        }
        
        public string headerDocument {
            get {
                return this.headerDocumentField;
            }
            set {
                this.headerDocumentField = value;
            }
        }
        
        public bool isSelfRegistrationActivated {
            get {
                return this.isSelfRegistrationActivatedField;
            }
            set {
                this.isSelfRegistrationActivatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isSelfRegistrationActivatedSpecified {
            get {
                return this.isSelfRegistrationActivatedFieldSpecified;
            }
            set {
                this.isSelfRegistrationActivatedFieldSpecified = value;
            }
        }
        
        public string loginHeaderDocument {
            get {
                return this.loginHeaderDocumentField;
            }
            set {
                this.loginHeaderDocumentField = value;
            }
        }
        
        public string logoDocument {
            get {
                return this.logoDocumentField;
            }
            set {
                this.logoDocumentField = value;
            }
        }
        
        public string logoutUrl {
            get {
                return this.logoutUrlField;
            }
            set {
                this.logoutUrlField = value;
            }
        }
        
        public string newCommentTemplate {
            get {
                return this.newCommentTemplateField;
            }
            set {
                this.newCommentTemplateField = value;
            }
        }
        
        public string newPassTemplate {
            get {
                return this.newPassTemplateField;
            }
            set {
                this.newPassTemplateField = value;
            }
        }
        
        public string newUserTemplate {
            get {
                return this.newUserTemplateField;
            }
            set {
                this.newUserTemplateField = value;
            }
        }
        
        public string ownerNotifyTemplate {
            get {
                return this.ownerNotifyTemplateField;
            }
            set {
                this.ownerNotifyTemplateField = value;
            }
        }
        
        public string selfRegNewUserUrl {
            get {
                return this.selfRegNewUserUrlField;
            }
            set {
                this.selfRegNewUserUrlField = value;
            }
        }
        
        public string selfRegUserDefaultProfile {
            get {
                return this.selfRegUserDefaultProfileField;
            }
            set {
                this.selfRegUserDefaultProfileField = value;
            }
        }
        
        public PortalRoles selfRegUserDefaultRole {
            get {
                return this.selfRegUserDefaultRoleField;
            }
            set {
                this.selfRegUserDefaultRoleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selfRegUserDefaultRoleSpecified {
            get {
                return this.selfRegUserDefaultRoleFieldSpecified;
            }
            set {
                this.selfRegUserDefaultRoleFieldSpecified = value;
            }
        }
        
        public string selfRegUserTemplate {
            get {
                return this.selfRegUserTemplateField;
            }
            set {
                this.selfRegUserTemplateField = value;
            }
        }
        
        public bool showActionConfirmation {
            get {
                return this.showActionConfirmationField;
            }
            set {
                this.showActionConfirmationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showActionConfirmationSpecified {
            get {
                return this.showActionConfirmationFieldSpecified;
            }
            set {
                this.showActionConfirmationFieldSpecified = value;
            }
        }
        
        public string stylesheetDocument {
            get {
                return this.stylesheetDocumentField;
            }
            set {
                this.stylesheetDocumentField = value;
            }
        }
        
        public PortalType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CustomApplication : Metadata {
        private string defaultLandingTabField;
        
        private string descriptionField;
        
        private string labelField;
        
        private string logoField;

        private string[] tabField;

        public string defaultLandingTab {
            get {
                return this.defaultLandingTabField;
            }
            set {
                this.defaultLandingTabField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        public string logo {
            get {
                return this.logoField;
            }
            set {
                this.logoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tab")]
        public string[] tab {
            get {
                return this.tabField;
            }
            set {
                this.tabField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class CustomTab : Metadata {
        private bool customObjectField;
        
        private bool customObjectFieldSpecified;
        
        private string descriptionField;
        
        private int frameHeightField;
        
        private bool frameHeightFieldSpecified;
        
        private bool hasSidebarField;
        
        private bool hasSidebarFieldSpecified;
        
        private string iconField;
        
        private string labelField;
        
        private bool mobileReadyField;
        
        private string motifField;
        
        private string pageField;
        
        private string scontrolField;
        
        private string splashPageLinkField;
        
        private string urlField;
        
        private Encoding urlEncodingKeyField;

        private bool urlEncodingKeyFieldSpecified;

        public bool customObject {
            get {
                return this.customObjectField;
            }
            set {
                this.customObjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customObjectSpecified {
            get {
                return this.customObjectFieldSpecified;
            }
            set {
                this.customObjectFieldSpecified = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public int frameHeight {
            get {
                return this.frameHeightField;
            }
            set {
                this.frameHeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool frameHeightSpecified {
            get {
                return this.frameHeightFieldSpecified;
            }
            set {
                this.frameHeightFieldSpecified = value;
            }
        }
        
        public bool hasSidebar {
            get {
                return this.hasSidebarField;
            }
            set {
                this.hasSidebarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasSidebarSpecified {
            get {
                return this.hasSidebarFieldSpecified;
            }
            set {
                this.hasSidebarFieldSpecified = value;
            }
        }
        
        public string icon {
            get {
                return this.iconField;
            }
            set {
                this.iconField = value;
            }
        }
        
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        public bool mobileReady {
            get {
                return this.mobileReadyField;
            }
            set {
                this.mobileReadyField = value;
            }
        }
        
        public string motif {
            get {
                return this.motifField;
            }
            set {
                this.motifField = value;
            }
        }
        
        public string page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
            }
        }
        
        public string scontrol {
            get {
                return this.scontrolField;
            }
            set {
                this.scontrolField = value;
            }
        }
        
        public string splashPageLink {
            get {
                return this.splashPageLinkField;
            }
            set {
                this.splashPageLinkField = value;
            }
        }
        
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        public Encoding urlEncodingKey {
            get {
                return this.urlEncodingKeyField;
            }
            set {
                this.urlEncodingKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool urlEncodingKeySpecified {
            get {
                return this.urlEncodingKeyFieldSpecified;
            }
            set {
                this.urlEncodingKeyFieldSpecified = value;
            }
        }
    }
}
