namespace SOLLAVEX.CRM.metadata {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class CustomPageWebLink : Metadata {
        
        private WebLinkAvailability availabilityField;
        
        private string descriptionField;
        
        private WebLinkDisplayType displayTypeField;
        
        private bool hasMenubarField;
        
        private bool hasMenubarFieldSpecified;
        
        private bool hasScrollbarsField;
        
        private bool hasScrollbarsFieldSpecified;
        
        private bool hasToolbarField;
        
        private bool hasToolbarFieldSpecified;
        
        private int heightField;
        
        private bool heightFieldSpecified;
        
        private bool isResizableField;
        
        private bool isResizableFieldSpecified;
        
        private WebLinkType linkTypeField;
        
        private string masterLabelField;
        
        private WebLinkWindowType openTypeField;
        
        private string pageField;
        
        private WebLinkPosition positionField;
        
        private bool positionFieldSpecified;
        
        private bool protectedField;
        
        private bool requireRowSelectionField;
        
        private bool requireRowSelectionFieldSpecified;
        
        private string scontrolField;
        
        private bool showsLocationField;
        
        private bool showsLocationFieldSpecified;
        
        private bool showsStatusField;
        
        private bool showsStatusFieldSpecified;
        
        private string urlField;
        
        private int widthField;
        
        private bool widthFieldSpecified;
        
        public WebLinkAvailability availability {
            get {
                return this.availabilityField;
            }
            set {
                this.availabilityField = value;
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
        
        public WebLinkDisplayType displayType {
            get {
                return this.displayTypeField;
            }
            set {
                this.displayTypeField = value;
            }
        }
        
        public bool hasMenubar {
            get {
                return this.hasMenubarField;
            }
            set {
                this.hasMenubarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasMenubarSpecified {
            get {
                return this.hasMenubarFieldSpecified;
            }
            set {
                this.hasMenubarFieldSpecified = value;
            }
        }
        
        public bool hasScrollbars {
            get {
                return this.hasScrollbarsField;
            }
            set {
                this.hasScrollbarsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasScrollbarsSpecified {
            get {
                return this.hasScrollbarsFieldSpecified;
            }
            set {
                this.hasScrollbarsFieldSpecified = value;
            }
        }
        
        public bool hasToolbar {
            get {
                return this.hasToolbarField;
            }
            set {
                this.hasToolbarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasToolbarSpecified {
            get {
                return this.hasToolbarFieldSpecified;
            }
            set {
                this.hasToolbarFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }
        
        public bool isResizable {
            get {
                return this.isResizableField;
            }
            set {
                this.isResizableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isResizableSpecified {
            get {
                return this.isResizableFieldSpecified;
            }
            set {
                this.isResizableFieldSpecified = value;
            }
        }
        
        public WebLinkType linkType {
            get {
                return this.linkTypeField;
            }
            set {
                this.linkTypeField = value;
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
        
        public WebLinkWindowType openType {
            get {
                return this.openTypeField;
            }
            set {
                this.openTypeField = value;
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
        
        public WebLinkPosition position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool positionSpecified {
            get {
                return this.positionFieldSpecified;
            }
            set {
                this.positionFieldSpecified = value;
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
        
        public bool requireRowSelection {
            get {
                return this.requireRowSelectionField;
            }
            set {
                this.requireRowSelectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool requireRowSelectionSpecified {
            get {
                return this.requireRowSelectionFieldSpecified;
            }
            set {
                this.requireRowSelectionFieldSpecified = value;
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
        
        public bool showsLocation {
            get {
                return this.showsLocationField;
            }
            set {
                this.showsLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showsLocationSpecified {
            get {
                return this.showsLocationFieldSpecified;
            }
            set {
                this.showsLocationFieldSpecified = value;
            }
        }
        
        public bool showsStatus {
            get {
                return this.showsStatusField;
            }
            set {
                this.showsStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showsStatusSpecified {
            get {
                return this.showsStatusFieldSpecified;
            }
            set {
                this.showsStatusFieldSpecified = value;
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
        
        public int width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class Layout : Metadata {
        
        private string[] customButtonsField;
        
        private bool emailDefaultField;
        
        private bool emailDefaultFieldSpecified;
        
        private string[] excludeButtonsField;
        
        private LayoutHeader[] headersField;
        
        private LayoutSection[] layoutSectionsField;
        
        private MiniLayout miniLayoutField;
        
        private string[] multilineLayoutFieldsField;
        
        private RelatedListItem[] relatedListsField;
        
        private string[] relatedObjectsField;
        
        private bool runAssignmentRulesDefaultField;
        
        private bool runAssignmentRulesDefaultFieldSpecified;
        
        private bool showEmailCheckboxField;
        
        private bool showEmailCheckboxFieldSpecified;
        
        private bool showRunAssignmentRulesCheckboxField;
        
        private bool showRunAssignmentRulesCheckboxFieldSpecified;
        
        private bool showSolutionSectionField;
        
        private bool showSolutionSectionFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("customButtons")]
        public string[] customButtons {
            get {
                return this.customButtonsField;
            }
            set {
                this.customButtonsField = value;
            }
        }
        
        public bool emailDefault {
            get {
                return this.emailDefaultField;
            }
            set {
                this.emailDefaultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool emailDefaultSpecified {
            get {
                return this.emailDefaultFieldSpecified;
            }
            set {
                this.emailDefaultFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("excludeButtons")]
        public string[] excludeButtons {
            get {
                return this.excludeButtonsField;
            }
            set {
                this.excludeButtonsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("headers")]
        public LayoutHeader[] headers {
            get {
                return this.headersField;
            }
            set {
                this.headersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("layoutSections")]
        public LayoutSection[] layoutSections {
            get {
                return this.layoutSectionsField;
            }
            set {
                this.layoutSectionsField = value;
            }
        }
        
        public MiniLayout miniLayout {
            get {
                return this.miniLayoutField;
            }
            set {
                this.miniLayoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("multilineLayoutFields")]
        public string[] multilineLayoutFields {
            get {
                return this.multilineLayoutFieldsField;
            }
            set {
                this.multilineLayoutFieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("relatedLists")]
        public RelatedListItem[] relatedLists {
            get {
                return this.relatedListsField;
            }
            set {
                this.relatedListsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("relatedObjects")]
        public string[] relatedObjects {
            get {
                return this.relatedObjectsField;
            }
            set {
                this.relatedObjectsField = value;
            }
        }
        
        public bool runAssignmentRulesDefault {
            get {
                return this.runAssignmentRulesDefaultField;
            }
            set {
                this.runAssignmentRulesDefaultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool runAssignmentRulesDefaultSpecified {
            get {
                return this.runAssignmentRulesDefaultFieldSpecified;
            }
            set {
                this.runAssignmentRulesDefaultFieldSpecified = value;
            }
        }
        
        public bool showEmailCheckbox {
            get {
                return this.showEmailCheckboxField;
            }
            set {
                this.showEmailCheckboxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showEmailCheckboxSpecified {
            get {
                return this.showEmailCheckboxFieldSpecified;
            }
            set {
                this.showEmailCheckboxFieldSpecified = value;
            }
        }
        
        public bool showRunAssignmentRulesCheckbox {
            get {
                return this.showRunAssignmentRulesCheckboxField;
            }
            set {
                this.showRunAssignmentRulesCheckboxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showRunAssignmentRulesCheckboxSpecified {
            get {
                return this.showRunAssignmentRulesCheckboxFieldSpecified;
            }
            set {
                this.showRunAssignmentRulesCheckboxFieldSpecified = value;
            }
        }
        
        public bool showSolutionSection {
            get {
                return this.showSolutionSectionField;
            }
            set {
                this.showSolutionSectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showSolutionSectionSpecified {
            get {
                return this.showSolutionSectionFieldSpecified;
            }
            set {
                this.showSolutionSectionFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class LayoutSection {
        
        private bool customLabelField;
        
        private bool customLabelFieldSpecified;

        private bool detailHeadingField;

        private bool detailHeadingFieldSpecified;
        
        private bool editHeadingField;
        
        private bool editHeadingFieldSpecified;
        
        private string labelField;
        
        private LayoutColumn[] layoutColumnsField;
        
        private LayoutSectionStyle styleField;
        
        public bool customLabel {
            get {
                return this.customLabelField;
            }
            set {
                this.customLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customLabelSpecified {
            get {
                return this.customLabelFieldSpecified;
            }
            set {
                this.customLabelFieldSpecified = value;
            }
        }
        
        public bool detailHeading {
            get {
                return this.detailHeadingField;
            }
            set {
                this.detailHeadingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool detailHeadingSpecified {
            get {
                return this.detailHeadingFieldSpecified;
            }
            set {
                this.detailHeadingFieldSpecified = value;
            }
        }
        
        public bool editHeading {
            get {
                return this.editHeadingField;
            }
            set {
                this.editHeadingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool editHeadingSpecified {
            get {
                return this.editHeadingFieldSpecified;
            }
            set {
                this.editHeadingFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("layoutColumns")]
        public LayoutColumn[] layoutColumns {
            get {
                return this.layoutColumnsField;
            }
            set {
                this.layoutColumnsField = value;
            }
        }
        
        public LayoutSectionStyle style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class LayoutColumn {
        
        private LayoutItem[] layoutItemsField;
        
        private string reservedField;
        
        [System.Xml.Serialization.XmlElementAttribute("layoutItems")]
        public LayoutItem[] layoutItems {
            get {
                return this.layoutItemsField;
            }
            set {
                this.layoutItemsField = value;
            }
        }
        
        public string reserved {
            get {
                return this.reservedField;
            }
            set {
                this.reservedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class LayoutItem {
        
        private UiBehavior behaviorField;
        
        private bool behaviorFieldSpecified;
        
        private string customLinkField;
        
        private bool emptySpaceField;
        
        private bool emptySpaceFieldSpecified;
        
        private string fieldField;
        
        private int heightField;
        
        private bool heightFieldSpecified;
        
        private string pageField;
        
        private string scontrolField;
        
        private bool showLabelField;
        
        private bool showLabelFieldSpecified;
        
        private bool showScrollbarsField;
        
        private bool showScrollbarsFieldSpecified;
        
        private string widthField;
        
        public UiBehavior behavior {
            get {
                return this.behaviorField;
            }
            set {
                this.behaviorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool behaviorSpecified {
            get {
                return this.behaviorFieldSpecified;
            }
            set {
                this.behaviorFieldSpecified = value;
            }
        }
        
        public string customLink {
            get {
                return this.customLinkField;
            }
            set {
                this.customLinkField = value;
            }
        }
        
        public bool emptySpace {
            get {
                return this.emptySpaceField;
            }
            set {
                this.emptySpaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool emptySpaceSpecified {
            get {
                return this.emptySpaceFieldSpecified;
            }
            set {
                this.emptySpaceFieldSpecified = value;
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
        
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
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
        
        public bool showLabel {
            get {
                return this.showLabelField;
            }
            set {
                this.showLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showLabelSpecified {
            get {
                return this.showLabelFieldSpecified;
            }
            set {
                this.showLabelFieldSpecified = value;
            }
        }
        
        public bool showScrollbars {
            get {
                return this.showScrollbarsField;
            }
            set {
                this.showScrollbarsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool showScrollbarsSpecified {
            get {
                return this.showScrollbarsFieldSpecified;
            }
            set {
                this.showScrollbarsFieldSpecified = value;
            }
        }
        
        public string width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class MiniLayout {
        
        private string[] fieldsField;
        
        private RelatedListItem[] relatedListsField;
        
        [System.Xml.Serialization.XmlElementAttribute("fields")]
        public string[] fields {
            get {
                return this.fieldsField;
            }
            set {
                this.fieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("relatedLists")]
        public RelatedListItem[] relatedLists {
            get {
                return this.relatedListsField;
            }
            set {
                this.relatedListsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class RelatedListItem {
        
        private string[] customButtonsField;
        
        private string[] excludeButtonsField;
        
        private string[] fieldsField;
        
        private string relatedListField;
        
        private string sortFieldField;
        
        private SortOrder sortOrderField;
        
        private bool sortOrderFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("customButtons")]
        public string[] customButtons {
            get {
                return this.customButtonsField;
            }
            set {
                this.customButtonsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("excludeButtons")]
        public string[] excludeButtons {
            get {
                return this.excludeButtonsField;
            }
            set {
                this.excludeButtonsField = value;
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
        
        public string relatedList {
            get {
                return this.relatedListField;
            }
            set {
                this.relatedListField = value;
            }
        }
        
        public string sortField {
            get {
                return this.sortFieldField;
            }
            set {
                this.sortFieldField = value;
            }
        }
        
        public SortOrder sortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortOrderSpecified {
            get {
                return this.sortOrderFieldSpecified;
            }
            set {
                this.sortOrderFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class Dashboard : Metadata {
        
        private string backgroundEndColorField;
        
        private ChartBackgroundDirection backgroundFadeDirectionField;
        
        private string backgroundStartColorField;
        
        private string descriptionField;
        
        private DashboardComponentSection leftSectionField;
        
        private DashboardComponentSection middleSectionField;
        
        private DashboardComponentSection rightSectionField;

        private string runningUserField;

        private string textColorField;

        private string titleField;
        
        private string titleColorField;
        
        private int titleSizeField;
        
        public string backgroundEndColor {
            get {
                return this.backgroundEndColorField;
            }
            set {
                this.backgroundEndColorField = value;
            }
        }
        
        public ChartBackgroundDirection backgroundFadeDirection {
            get {
                return this.backgroundFadeDirectionField;
            }
            set {
                this.backgroundFadeDirectionField = value;
            }
        }
        
        public string backgroundStartColor {
            get {
                return this.backgroundStartColorField;
            }
            set {
                this.backgroundStartColorField = value;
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
        
        public DashboardComponentSection leftSection {
            get {
                return this.leftSectionField;
            }
            set {
                this.leftSectionField = value;
            }
        }
        
        public DashboardComponentSection middleSection {
            get {
                return this.middleSectionField;
            }
            set {
                this.middleSectionField = value;
            }
        }
        
        public DashboardComponentSection rightSection {
            get {
                return this.rightSectionField;
            }
            set {
                this.rightSectionField = value;
            }
        }
        
        public string runningUser {
            get {
                return this.runningUserField;
            }
            set {
                this.runningUserField = value;
            }
        }
        
        public string textColor {
            get {
                return this.textColorField;
            }
            set {
                this.textColorField = value;
            }
        }
        
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string titleColor {
            get {
                return this.titleColorField;
            }
            set {
                this.titleColorField = value;
            }
        }
        
        public int titleSize {
            get {
                return this.titleSizeField;
            }
            set {
                this.titleSizeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DashboardComponentSection {
        
        private DashboardComponentSize columnSizeField;
        
        private DashboardComponent[] componentsField;
        
        public DashboardComponentSize columnSize {
            get {
                return this.columnSizeField;
            }
            set {
                this.columnSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("components")]
        public DashboardComponent[] components {
            get {
                return this.componentsField;
            }
            set {
                this.componentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public class DashboardComponent {
        
        private ChartRangeType chartAxisRangeField;
        
        private bool chartAxisRangeFieldSpecified;
        
        private double chartAxisRangeMaxField;
        
        private bool chartAxisRangeMaxFieldSpecified;
        
        private double chartAxisRangeMinField;
        
        private bool chartAxisRangeMinFieldSpecified;
        
        private DashboardComponentType componentTypeField;
        
        private ChartUnits displayUnitsField;
        
        private bool displayUnitsFieldSpecified;
        
        private string drillDownUrlField;
        
        private string footerField;
        
        private double gaugeMaxField;
        
        private bool gaugeMaxFieldSpecified;
        
        private double gaugeMinField;
        
        private bool gaugeMinFieldSpecified;
        
        private string headerField;
        
        private double indicatorBreakpoint1Field;
        
        private bool indicatorBreakpoint1FieldSpecified;
        
        private double indicatorBreakpoint2Field;
        
        private bool indicatorBreakpoint2FieldSpecified;
        
        private string indicatorHighColorField;
        
        private string indicatorLowColorField;
        
        private string indicatorMiddleColorField;
        
        private ChartLegendPosition legendPositionField;
        
        private bool legendPositionFieldSpecified;
        
        private int maxValuesDisplayedField;
        
        private bool maxValuesDisplayedFieldSpecified;
        
        private string metricLabelField;
        
        private string reportField;
        
        private string scontrolField;
        
        private int scontrolHeightInPixelsField;
        
        private bool scontrolHeightInPixelsFieldSpecified;
        
        private DashboardComponentFilter sortByField;
        
        private bool sortByFieldSpecified;

        private string titleField;
        
        public ChartRangeType chartAxisRange {
            get {
                return this.chartAxisRangeField;
            }
            set {
                this.chartAxisRangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chartAxisRangeSpecified {
            get {
                return this.chartAxisRangeFieldSpecified;
            }
            set {
                this.chartAxisRangeFieldSpecified = value;
            }
        }
        
        public double chartAxisRangeMax {
            get {
                return this.chartAxisRangeMaxField;
            }
            set {
                this.chartAxisRangeMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chartAxisRangeMaxSpecified {
            get {
                return this.chartAxisRangeMaxFieldSpecified;
            }
            set {
                this.chartAxisRangeMaxFieldSpecified = value;
            }
        }
        
        public double chartAxisRangeMin {
            get {
                return this.chartAxisRangeMinField;
            }
            set {
                this.chartAxisRangeMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chartAxisRangeMinSpecified {
            get {
                return this.chartAxisRangeMinFieldSpecified;
            }
            set {
                this.chartAxisRangeMinFieldSpecified = value;
            }
        }
        
        public DashboardComponentType componentType {
            get {
                return this.componentTypeField;
            }
            set {
                this.componentTypeField = value;
            }
        }
        
        public ChartUnits displayUnits {
            get {
                return this.displayUnitsField;
            }
            set {
                this.displayUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displayUnitsSpecified {
            get {
                return this.displayUnitsFieldSpecified;
            }
            set {
                this.displayUnitsFieldSpecified = value;
            }
        }
        
        public string drillDownUrl {
            get {
                return this.drillDownUrlField;
            }
            set {
                this.drillDownUrlField = value;
            }
        }
        
        public string footer {
            get {
                return this.footerField;
            }
            set {
                this.footerField = value;
            }
        }
        
        public double gaugeMax {
            get {
                return this.gaugeMaxField;
            }
            set {
                this.gaugeMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gaugeMaxSpecified {
            get {
                return this.gaugeMaxFieldSpecified;
            }
            set {
                this.gaugeMaxFieldSpecified = value;
            }
        }
        
        public double gaugeMin {
            get {
                return this.gaugeMinField;
            }
            set {
                this.gaugeMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gaugeMinSpecified {
            get {
                return this.gaugeMinFieldSpecified;
            }
            set {
                this.gaugeMinFieldSpecified = value;
            }
        }
        
        public string header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        public double indicatorBreakpoint1 {
            get {
                return this.indicatorBreakpoint1Field;
            }
            set {
                this.indicatorBreakpoint1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicatorBreakpoint1Specified {
            get {
                return this.indicatorBreakpoint1FieldSpecified;
            }
            set {
                this.indicatorBreakpoint1FieldSpecified = value;
            }
        }
        
        public double indicatorBreakpoint2 {
            get {
                return this.indicatorBreakpoint2Field;
            }
            set {
                this.indicatorBreakpoint2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicatorBreakpoint2Specified {
            get {
                return this.indicatorBreakpoint2FieldSpecified;
            }
            set {
                this.indicatorBreakpoint2FieldSpecified = value;
            }
        }
        
        public string indicatorHighColor {
            get {
                return this.indicatorHighColorField;
            }
            set {
                this.indicatorHighColorField = value;
            }
        }
        
        public string indicatorLowColor {
            get {
                return this.indicatorLowColorField;
            }
            set {
                this.indicatorLowColorField = value;
            }
        }
        
        public string indicatorMiddleColor {
            get {
                return this.indicatorMiddleColorField;
            }
            set {
                this.indicatorMiddleColorField = value;
            }
        }
        
        public ChartLegendPosition legendPosition {
            get {
                return this.legendPositionField;
            }
            set {
                this.legendPositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool legendPositionSpecified {
            get {
                return this.legendPositionFieldSpecified;
            }
            set {
                this.legendPositionFieldSpecified = value;
            }
        }
        
        public int maxValuesDisplayed {
            get {
                return this.maxValuesDisplayedField;
            }
            set {
                this.maxValuesDisplayedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxValuesDisplayedSpecified {
            get {
                return this.maxValuesDisplayedFieldSpecified;
            }
            set {
                this.maxValuesDisplayedFieldSpecified = value;
            }
        }
        
        public string metricLabel {
            get {
                return this.metricLabelField;
            }
            set {
                this.metricLabelField = value;
            }
        }
        
        public string report {
            get {
                return this.reportField;
            }
            set {
                this.reportField = value;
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
        
        public int scontrolHeightInPixels {
            get {
                return this.scontrolHeightInPixelsField;
            }
            set {
                this.scontrolHeightInPixelsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scontrolHeightInPixelsSpecified {
            get {
                return this.scontrolHeightInPixelsFieldSpecified;
            }
            set {
                this.scontrolHeightInPixelsFieldSpecified = value;
            }
        }
        
        public DashboardComponentFilter sortBy {
            get {
                return this.sortByField;
            }
            set {
                this.sortByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortBySpecified {
            get {
                return this.sortByFieldSpecified;
            }
            set {
                this.sortByFieldSpecified = value;
            }
        }
        
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }
}
